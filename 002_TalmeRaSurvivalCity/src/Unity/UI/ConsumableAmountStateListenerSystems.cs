/*
 * Pairs the system forwarding consumable amount changes with the one that sends the current amount
 * to newly added listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableAmountStateListenerSystems : Systems
    {
        public ConsumableAmountStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyConsumableAmountStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallConsumableAmountStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
