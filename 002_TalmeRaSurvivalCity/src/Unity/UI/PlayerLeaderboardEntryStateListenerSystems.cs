/*
 * Adds, in order, two systems built from the same meta and UI contexts; Entitas Systems runs each
 * stage of its children in that order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class PlayerLeaderboardEntryStateListenerSystems : Systems {
        public PlayerLeaderboardEntryStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyPlayerLeaderboardEntryStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallPlayerLeaderboardEntryStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
