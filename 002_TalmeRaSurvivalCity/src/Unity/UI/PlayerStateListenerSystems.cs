/*
 * Couples the Player change notifier with the system that gives each new listener the current
 * player id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class PlayerStateListenerSystems : Systems {
        public PlayerStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyPlayerStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallPlayerStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
