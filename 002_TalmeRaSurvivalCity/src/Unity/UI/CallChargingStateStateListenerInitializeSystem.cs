/*
 * Tells a UI listener that its Core target is flagged chargingState when the listener's entity
 * enters the listener group. Initialize creates the group and subscribes Execute to OnEntityAdded;
 * TearDown unsubscribes and drops the group, so calling it before Initialize would hit a null
 * group.
 */
using System;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- Calls the IsChargingStateChanged(Boolean) method on all ChargingStatelisteners that are listening to the
    //- chargingStateStateListener, is a terminal listener, which means nothing really happens on the initial state

    public class CallChargingStateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallChargingStateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Only entities added to the group after this point trigger Execute; existing members are
        /// skipped.
        /// </summary>
        public void Initialize() {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.ChargingStateStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// Reports only true: if no Core entity has the target id or the flag is unset, nothing is
        /// called.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var entity = coreContext.GetEntityWithId(listener.chargingStateStateListener.targetEntityId);
            if (entity != null && entity.isChargingState) {
                listener.chargingStateStateListener.listener.IsChargingStateChanged(true);
            }
        }
    }
}
