/*
 * Packages the triggerable amount change notifier with the initial-value system, so both are added
 * in one step.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TriggerableAmountStateListenerSystems : Systems
    {
        public TriggerableAmountStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyTriggerableAmountStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallTriggerableAmountStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
