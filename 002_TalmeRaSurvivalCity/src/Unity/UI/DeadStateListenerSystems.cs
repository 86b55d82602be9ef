/*
 * Bundles the dead-state listener systems: the reactive system that pushes changes per target and
 * the one that catches up new listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DeadStateListenerSystems : Systems
    {
        public DeadStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDeadStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDeadStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
