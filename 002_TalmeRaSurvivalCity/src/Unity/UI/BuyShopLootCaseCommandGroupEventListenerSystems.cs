/*
 * Combines the BuyShopLootCaseCommand notify system and listener system. The container runs them
 * in the order they are added.
 */
namespace TalmeRa.SurvivalCity.Unity.UI { 
    using Entitas;

    public class BuyShopLootCaseCommandGroupEventListenerSystems : Systems {

        public BuyShopLootCaseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyBuyShopLootCaseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new BuyShopLootCaseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
