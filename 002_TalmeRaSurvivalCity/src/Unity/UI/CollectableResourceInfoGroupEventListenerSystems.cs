/*
 * Chains the catch-up notifier for new listeners with the system that forwards live
 * CollectableResourceInfo additions and removals.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CollectableResourceInfoGroupEventListenerSystems : Entitas.Systems {
        public CollectableResourceInfoGroupEventListenerSystems(UIContext uiContext2, UIContext uIContext) {
			Add(new NotifyCollectableResourceInfoGroupEventListenerSystem(uiContext2, uIContext));
			Add(new CollectableResourceInfoGroupEventListenerSystem(uIContext, uiContext2));
        }
    }
}
