using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ColliderStateListenerSystems : Systems {
        /// <summary>
        /// Pairs a change notifier with an initial-state caller for each listener as it joins.
        /// </summary>
        public ColliderStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            //- For every Core entity with a collider, attempt
            //- to find a corresponding ui target entity in the ui game context.
            //- If found, notify all listeners on that entity that the collider has changed.
            Add(new NotifyColliderStateListenerOnChangeSystem(coreContext, uiContext2));

            //- For every UI entity with a colliderStateListener, attempt
            //- to find a corresponding target entity in the Core game context.
            //- If found, notify the listener of the collider of the target
            //- entity. Is a terminal listener, which means nothing really happens
            //- on the initial state.
            Add(new CallColliderStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
