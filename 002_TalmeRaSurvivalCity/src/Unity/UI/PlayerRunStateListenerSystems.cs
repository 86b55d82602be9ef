/*
 * Runs the PlayerRun change notifier and the initial-value system for new run listeners as one
 * composite, with the notifier first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerRunStateListenerSystems : Systems
    {
        public PlayerRunStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerRunStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerRunStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
