/*
 * Bundles the two BuyMercenaryCommand listener systems. The Systems container runs them in the
 * order they are added, so the notify system comes first.
 */
namespace TalmeRa.SurvivalCity.Unity.UI { 
    using Entitas;

    public class BuyMercenaryCommandGroupEventListenerSystems : Systems {

        public BuyMercenaryCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyBuyMercenaryCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new BuyMercenaryCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
