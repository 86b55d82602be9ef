/*
 * Bundles the DurationForBuildingInfo unique-listener notifier with the initializer that gives
 * newly added listeners the current durations.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DurationForBuildingInfoUniqueStateListenerSystems : Entitas.Systems {
        public DurationForBuildingInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyDurationForBuildingInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallDurationForBuildingInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
