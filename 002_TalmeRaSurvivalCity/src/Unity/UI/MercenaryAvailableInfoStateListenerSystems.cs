/*
 * Adds the mercenary-available notifier before the on-add caller, with the flag watched in the
 * first context and listeners in the second.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MercenaryAvailableInfoStateListenerSystems : Systems
    {
        public MercenaryAvailableInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyMercenaryAvailableInfoStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallMercenaryAvailableInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
