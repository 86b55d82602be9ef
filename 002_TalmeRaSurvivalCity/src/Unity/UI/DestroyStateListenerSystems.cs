/*
 * Bundles the destroy-state listener systems: the reactive system that pushes flag changes per
 * target and the one that catches up new listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DestroyStateListenerSystems : Systems
    {
        public DestroyStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDestroyStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDestroyStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
