/*
 * Holds the BuyShopLootCaseResponseCommand notify system and listener system. They run in the
 * order they are added, so the notify system runs first.
 */
namespace TalmeRa.SurvivalCity.Unity.UI { 
    using Entitas;

    public class BuyShopLootCaseResponseCommandGroupEventListenerSystems : Systems {

        public BuyShopLootCaseResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyBuyShopLootCaseResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new BuyShopLootCaseResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
