/*
 * Bundles the two construction-finished listener systems: the reactive one forwards later flag
 * changes, and the initialize one sends the current state to newly added listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConstructionFinishedStateListenerSystems : Systems
    {
        public ConstructionFinishedStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyConstructionFinishedStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallConstructionFinishedStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
