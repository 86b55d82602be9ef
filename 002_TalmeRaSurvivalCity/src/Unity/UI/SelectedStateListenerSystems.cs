/*
 * Bundles the reactive selection notifier with the initialize-time push, so listeners get both the
 * current Selected state when they are created and every later change.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SelectedStateListenerSystems : Systems
    {
        public SelectedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySelectedStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSelectedStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
