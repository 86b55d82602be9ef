/*
 * Completes a pending loot case tracking entry when the shop's loot case response command is added
 * to the command context. The loots from the response are attached to the unique
 * TrackingBuyLootCase entity in the UI context, which gives that entity the second component the
 * recording system waits for. A response that arrives with no pending entry is ignored.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseLootCaseLootSystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> buyLootCaseGroup;
        readonly UIContext uiContext;

        public TrackingPurchaseLootCaseLootSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.buyLootCaseGroup = commandContext.GetGroup(CommandMatcher.BuyShopLootCaseResponseCommand);

            this.uiContext = uiContext;

        }

        public void Initialize()
        {
            this.buyLootCaseGroup.OnEntityAdded += BuyLootCaseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            this.buyLootCaseGroup.OnEntityAdded -= BuyLootCaseGroup_OnEntityAdded;
        }

        void BuyLootCaseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            BuyShopLootCaseResponseCommandComponent buyLootCaseCommand =
                component as BuyShopLootCaseResponseCommandComponent;

            if (this.uiContext.hasTrackingBuyLootCase)
            {
                this.uiContext.trackingBuyLootCaseEntity.AddTrackingBuyLootCaseLoot(buyLootCaseCommand.value.loots);
            }
        }
    }
}
