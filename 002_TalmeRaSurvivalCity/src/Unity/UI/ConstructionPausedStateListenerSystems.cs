/*
 * Bundles the reactive system that forwards paused-flag changes with the one that sends the
 * current paused state to new listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConstructionPausedStateListenerSystems : Systems
    {
        public ConstructionPausedStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyConstructionPausedStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallConstructionPausedStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
