/*
 * Pairs the morale change notifier with the system that gives new listeners the current morale
 * value, run in the order added.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorMoraleStatStateListenerSystems : Systems
    {
        public SurvivorMoraleStatStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorMoraleStatStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorMoraleStatStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
