/*
 * Runs the reached-next-level change notifier first, then the initializer that serves listeners on
 * registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class KillGoalReachedNextLevelStateListenerSystems : Systems
    {
        public KillGoalReachedNextLevelStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyKillGoalReachedNextLevelStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallKillGoalReachedNextLevelStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
