/*
 * Tells a UI listener that its Core target is flagged canAffordNightRestart when the listener's
 * entity enters the listener group. Initialize subscribes Execute to the group's OnEntityAdded and
 * TearDown unsubscribes, so the two must run in that order because TearDown dereferences the group
 * Initialize created.
 */
using System;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- Calls the IsCanAffordNightRestartChanged(Boolean) method on all NightRestartCostlisteners that are listening to the
    //- canAffordNightRestartStateListener, is a terminal listener, which means nothing really happens on the initial state

    public class CallCanAffordNightRestartStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallCanAffordNightRestartStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Only listener entities added after this subscription are reported; existing group
        /// members get no call.
        /// </summary>
        public void Initialize() {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.CanAffordNightRestartStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// Only true is ever sent: when the flag is absent, or the target id has no Core entity, no
        /// call is made and the listener keeps its prior state.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var entity = coreContext.GetEntityWithId(listener.canAffordNightRestartStateListener.targetEntityId);
            if (entity != null && entity.isCanAffordNightRestart) {
                listener.canAffordNightRestartStateListener.listener.IsCanAffordNightRestartChanged(true);
            }
        }
    }
}
