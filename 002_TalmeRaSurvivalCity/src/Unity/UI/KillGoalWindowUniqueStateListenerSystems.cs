/*
 * Runs the KillGoalWindow change notifier first, then the initializer that serves listeners on
 * registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class KillGoalWindowUniqueStateListenerSystems : Systems
    {
        public KillGoalWindowUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyKillGoalWindowUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallKillGoalWindowUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
