using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ChargedStateStateListenerSystems : Systems {
        /// <summary>
        /// Notifier for later flips of the flag, plus an initial-state caller for listeners as they
        /// join.
        /// </summary>
        public ChargedStateStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            //- For every Core entity with a chargedState
            //- attempt to find a corresponding ui entity in the ui game context.
            //- If found, notify all listeners on that entity that the value has
            //- been added or removed.
            Add(new NotifyChargedStateStateListenerOnChangeSystem(coreContext, uiContext2));

            //- For every UI entity with a chargedStateStateListener,
            //- attempt to find a corresponding target entity in the Core game
            //- context. If found, notify the listener.
            Add(new CallChargedStateStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
