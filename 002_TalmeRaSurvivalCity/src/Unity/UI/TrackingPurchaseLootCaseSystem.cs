/*
 * Starts a loot case tracking entry when a BuyShopLootCaseCommand is added to the command context,
 * storing the purchased template id in the UI context's unique TrackingBuyLootCase component. The
 * entry waits there until TrackingPurchaseLootCaseLootSystem attaches the response loot, after
 * which the purchase is recorded and the entity is flagged for destruction.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseLootCaseSystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> buyLootCaseGroup;
        readonly UIContext uiContext;

        public TrackingPurchaseLootCaseSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.buyLootCaseGroup = commandContext.GetGroup(CommandMatcher.BuyShopLootCaseCommand);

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
            BuyShopLootCaseCommandComponent buyLootCaseCommand = component as BuyShopLootCaseCommandComponent;
            this.uiContext.SetTrackingBuyLootCase(buyLootCaseCommand.templateId);
        }
    }
}
