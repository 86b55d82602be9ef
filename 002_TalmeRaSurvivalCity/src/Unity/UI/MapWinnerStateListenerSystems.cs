/*
 * Combines the MapWinner change notifier with the system that seeds new listeners with the current
 * winner.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MapWinnerStateListenerSystems : Systems {
        public MapWinnerStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMapWinnerStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallMapWinnerStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
