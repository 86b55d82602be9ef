/*
 * Adds the mercenary-info notifier first and the on-add caller second, watching info in the first
 * context and listeners in the second.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MercenaryInfoStateListenerSystems : Systems
    {
        public MercenaryInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyMercenaryInfoStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallMercenaryInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
