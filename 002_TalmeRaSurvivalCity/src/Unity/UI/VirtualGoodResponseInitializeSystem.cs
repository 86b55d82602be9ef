/*
 * Subscribes to the command group for VirtualGoodResponseCommand. Each response that joins the
 * group credits its granted currency. A subscription response also creates a
 * StartMembershipCommand entity carrying the reward id and the subscription's start and end UTC
 * seconds. The subscription is removed in TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class VirtualGoodResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CommandContext commandContext;
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        readonly IGroup<CommandEntity> virtualGoodResponseGroup;

        public VirtualGoodResponseInitializeSystem(CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            this.commandContext = commandContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
            this.virtualGoodResponseGroup = commandContext.GetGroup(CommandMatcher.VirtualGoodResponseCommand);
        }

        public void Initialize()
        {
            // Responses added before Initialize are not seen, because the group only raises
            // OnEntityAdded for later additions.
            virtualGoodResponseGroup.OnEntityAdded += VirtualGoodResponseGroup_OnEntityAdded;
        }

        void VirtualGoodResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            VirtualGoodResponse response = entity.virtualGoodResponseCommand.value;
            // Currency is added for every response, subscription or not.
            currenciesAndResourcesService.Add(response.currencyGranted);
            if (response.isSubscription)
            {
                // The membership window is copied directly from the response's subscription
                // seconds; the membership itself is handled by whatever processes
                // StartMembershipCommand.
                commandContext.CreateEntity().AddStartMembershipCommand(
                    response.rewardId,
                    new MembershipConfig
                    {
                        membershipStartUtcSeconds = response.subscriptionStartUtcSeconds,
                        membershipEndUtcSeconds = response.subscriptionEndUtcSeconds
                    }
                );
            }
        }

        public void TearDown()
        {
            virtualGoodResponseGroup.OnEntityAdded -= VirtualGoodResponseGroup_OnEntityAdded;
        }
    }
}
