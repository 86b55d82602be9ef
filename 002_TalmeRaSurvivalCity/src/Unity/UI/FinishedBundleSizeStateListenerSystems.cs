/*
 * Bundles the FinishedBundleSize change notifier with the initializer that gives new listeners
 * their target's current size.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class FinishedBundleSizeStateListenerSystems : Entitas.Systems {
        public FinishedBundleSizeStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyFinishedBundleSizeStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallFinishedBundleSizeStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
