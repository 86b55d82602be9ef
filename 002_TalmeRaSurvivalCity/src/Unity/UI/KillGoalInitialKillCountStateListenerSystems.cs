/*
 * Runs the initial kill count change notifier first, then the initializer that serves listeners on
 * registration. Both systems receive the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class KillGoalInitialKillCountStateListenerSystems : Systems
    {
        public KillGoalInitialKillCountStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyKillGoalInitialKillCountStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallKillGoalInitialKillCountStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
