/*
 * Gives a UI listener the templateId of its Core target's buildingTemplate when its
 * buildingTemplateStateListener entity enters the listener group. Initialize creates the group and
 * subscribes Execute to OnEntityAdded, and TearDown unsubscribes and clears the group, so TearDown
 * relies on Initialize having run first.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- Calls the BuildingTemplateChanged(...) method on all BuildingTemplatechangelisteners that are listening to the
    //- buildingTemplateStateListener, is a terminal listener, which means nothing really happens on the initial state

    public class CallBuildingTemplateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallBuildingTemplateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Members already in the group at this point are not reported; only entities added
        /// afterwards reach Execute.
        /// </summary>
        public void Initialize() {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingTemplateStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// When the target id has no Core entity or that entity lacks a buildingTemplate, the
        /// listener is not called.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var entity = coreContext.GetEntityWithId(listener.buildingTemplateStateListener.targetEntityId);
            if (entity != null && entity.hasBuildingTemplate) {
                listener.buildingTemplateStateListener.listener.BuildingTemplateChanged(entity.buildingTemplate.templateId);
            }
        }
    }
}
