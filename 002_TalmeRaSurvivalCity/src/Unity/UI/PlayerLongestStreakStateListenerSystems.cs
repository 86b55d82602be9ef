/*
 * Groups the two longest-streak listener systems: first the change notifier, then the system that
 * sends the current value to listeners as they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerLongestStreakStateListenerSystems : Systems
    {
        public PlayerLongestStreakStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPlayerLongestStreakStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPlayerLongestStreakStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
