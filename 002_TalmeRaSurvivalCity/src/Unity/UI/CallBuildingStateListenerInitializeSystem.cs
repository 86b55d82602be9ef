/*
 * Gives a UI listener the buildingId and buildingClass of its Core target when its
 * buildingStateListener entity enters the listener group. Initialize builds the group and
 * subscribes Execute to OnEntityAdded; TearDown undoes both, so it must not run before Initialize
 * because listenerGroup would still be null.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    // Calls the BuildingChanged(...) method on all IBuildingListeners that are listening to the 
    // buildingStateListener, is a terminal listener, which means nothing really happens on the initial state

    public class CallBuildingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallBuildingStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Only entities that join the group after this subscription trigger Execute; existing
        /// members are not reported.
        /// </summary>
        public void Initialize() {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// A target id with no matching Core entity, or a target without a building, produces no
        /// call.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var entity = coreContext.GetEntityWithId(listener.buildingStateListener.targetEntityId);
            if (entity != null && entity.hasBuilding) {
                listener.buildingStateListener.listener.BuildingChanged(entity.building.buildingId, entity.building.buildingClass);
            }
        }
    }
}
