/*
 * Combines the infinite-amount flag change notifier with the system that informs new listeners of
 * an already set flag.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TriggerableInfiniteAmountStateListenerSystems : Systems
    {
        public TriggerableInfiniteAmountStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyTriggerableInfiniteAmountStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallTriggerableInfiniteAmountStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
