/*
 * Groups the construction change notifier with the system that gives newly added construction
 * listeners the current construction data.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConstructionStateListenerSystems : Systems
    {
        public ConstructionStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyConstructionStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallConstructionStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
