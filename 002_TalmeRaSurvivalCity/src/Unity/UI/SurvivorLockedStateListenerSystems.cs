/*
 * Pairs the locked-flag change notifier with the system that reports an existing lock to new
 * listeners, run in the order added.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorLockedStateListenerSystems : Systems
    {
        public SurvivorLockedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorLockedStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorLockedStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
