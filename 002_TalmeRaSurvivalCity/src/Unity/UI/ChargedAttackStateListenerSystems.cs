using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ChargedAttackStateListenerSystems : Systems {
        /// <summary>
        /// Notifier for later flips of the flag, plus an initial-state caller for listeners as they
        /// join.
        /// </summary>
        public ChargedAttackStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            //- For every Core entity with a chargedAttack
            //- attempt to find a corresponding ui entity in the ui game context.
            //- If found, notify all listeners on that entity that the value has
            //- been added or removed.
            Add(new NotifyChargedAttackStateListenerOnChangeSystem(coreContext, uiContext2));

            //- For every UI entity with a chargedAttackStateListener,
            //- attempt to find a corresponding target entity in the Core game
            //- context. If found, notify the listener.
            Add(new CallChargedAttackStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
