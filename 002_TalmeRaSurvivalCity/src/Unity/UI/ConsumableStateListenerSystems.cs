/*
 * Pairs the consumable change notifier with the system that pushes current consumable data to
 * newly added listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableStateListenerSystems : Systems
    {
        public ConsumableStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyConsumableStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallConsumableStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
