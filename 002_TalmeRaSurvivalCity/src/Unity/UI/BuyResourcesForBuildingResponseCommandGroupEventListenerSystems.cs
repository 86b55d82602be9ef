/*
 * Runs the notify system and then the BuyResourcesForBuildingResponseCommand listener system, in
 * the order they are added to this container.
 */
namespace TalmeRa.SurvivalCity.Unity.UI { 
    using Entitas;

    public class BuyResourcesForBuildingResponseCommandGroupEventListenerSystems : Systems {

        public BuyResourcesForBuildingResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyBuyResourcesForBuildingResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new BuyResourcesForBuildingResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
