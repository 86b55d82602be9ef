/*
 * Registers the map-leaderboard change notifier and then the on-add caller; leaderboards are
 * watched in the first context, listeners in the second.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MapLeaderboardStateListenerSystems : Systems
    {
        public MapLeaderboardStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyMapLeaderboardStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallMapLeaderboardStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
