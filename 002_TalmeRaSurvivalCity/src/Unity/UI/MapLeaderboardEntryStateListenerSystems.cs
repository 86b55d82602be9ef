/*
 * Registers the map-leaderboard-entry change notifier before the on-add caller, watching entries
 * in the first context and listeners in the second.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MapLeaderboardEntryStateListenerSystems : Systems
    {
        public MapLeaderboardEntryStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyMapLeaderboardEntryStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallMapLeaderboardEntryStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
