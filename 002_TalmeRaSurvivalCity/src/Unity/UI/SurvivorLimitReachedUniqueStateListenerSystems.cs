/*
 * Pairs the limit-flag broadcaster with the system that seeds new listeners from the current flag,
 * run in the order added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorLimitReachedUniqueStateListenerSystems : Systems
    {
        public SurvivorLimitReachedUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorLimitReachedUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorLimitReachedUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
