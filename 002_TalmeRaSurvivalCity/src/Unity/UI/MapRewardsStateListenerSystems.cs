/*
 * Pairs change notification for MapRewards with a push of the current value when a listener is
 * created, so a listener sees both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MapRewardsStateListenerSystems : Systems {
        public MapRewardsStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMapRewardsStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallMapRewardsStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
