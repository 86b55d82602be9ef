/*
 * Pairs the pause change notifier with the system that reports the current pause state to newly
 * added listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PauseUniqueStateListenerSystems : Systems
    {
        public PauseUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPauseUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPauseUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
