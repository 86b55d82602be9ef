/*
 * Gives a UI listener the current building group of its Core target when its
 * buildingGroupStateListener entity enters the listener group. Initialize must run before
 * TearDown: it creates the group and subscribes Execute to OnEntityAdded, and TearDown removes
 * that subscription.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- Calls the BuildingGroupChanged(...) method on all BuildingGroupchangelisteners that are listening to the
    //- buildingGroupStateListener, is a terminal listener, which means nothing really happens on the initial state

    public class CallBuildingGroupStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallBuildingGroupStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Only entities added to the group after this subscription reach Execute; entities already
        /// in the group at this point get no call here.
        /// </summary>
        public void Initialize() {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingGroupStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// If no Core entity has the target id, or that entity has no buildingGroup, the listener
        /// gets no call.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var entity = coreContext.GetEntityWithId(listener.buildingGroupStateListener.targetEntityId);
            if (entity != null && entity.hasBuildingGroup) {
                listener.buildingGroupStateListener.listener.BuildingGroupChanged(entity.buildingGroup.value);
            }
        }
    }
}
