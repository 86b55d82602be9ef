/*
 * Registers the mercenary-costs notifier and then the on-add caller, watching costs in the first
 * context and listeners in the second.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MercenaryCostsInfoStateListenerSystems : Systems
    {
        public MercenaryCostsInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyMercenaryCostsInfoStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallMercenaryCostsInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
