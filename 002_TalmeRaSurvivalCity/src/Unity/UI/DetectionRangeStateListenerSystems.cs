/*
 * Bundles the detection-range state listener systems: the reactive system that pushes shape
 * changes and removals, and the one meant to catch up new listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DetectionRangeStateListenerSystems : Systems
    {
        public DetectionRangeStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDetectionRangeStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDetectionRangeStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
