/*
 * Gives a UI listener the buildingTemplateId held in its Core target's buildingPrototype when its
 * buildingPrototypeStateListener entity enters the listener group. Initialize creates the group
 * and subscribes Execute to OnEntityAdded, so it must run before TearDown, which unsubscribes and
 * drops the group.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- Calls the BuildingPrototypeChanged(...) method on all BuildingPrototypechangelisteners that are listening to the
    //- buildingPrototypeStateListener, is a terminal listener, which means nothing really happens on the initial state

    public class CallBuildingPrototypeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallBuildingPrototypeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Listener entities already in the group when this runs are not reported; only later
        /// additions call Execute.
        /// </summary>
        public void Initialize() {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingPrototypeStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// A missing target entity, or one without a buildingPrototype, leaves the listener without
        /// a call.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var entity = coreContext.GetEntityWithId(listener.buildingPrototypeStateListener.targetEntityId);
            if (entity != null && entity.hasBuildingPrototype) {
                listener.buildingPrototypeStateListener.listener.BuildingPrototypeChanged(entity.buildingPrototype.buildingTemplateId);
            }
        }
    }
}
