/*
 * Relays additions, changes and removals of the BuildingTemplate component on Core entities to the
 * UI listeners registered for that entity's id. Only collected entities with an id pass Filter;
 * Execute passes the current templateId to BuildingTemplateChanged, or calls
 * BuildingTemplateRemoved once the component is gone.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- For every Core entity with a buildingTemplate, attempt
    //- to find a corresponding ui target entity in the ui game context.
    //- If found, notify all listeners on that entity that the building template has changed.

    public class NotifyBuildingTemplateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// One buffer reused across both branches and every Execute call; it is cleared before each
        /// fill so earlier listeners never leak into a later entity's loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBuildingTemplateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.BuildingTemplate.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Listeners are looked up by id, and Execute reads id.value, so entities without an id
            // are dropped here.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var coreEntity in entities) {
                // Decides by current state, so a component added then removed before Execute is
                // reported as removed, not changed.
                if (coreEntity.hasBuildingTemplate) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingTemplateStateListener(coreEntity.id.value));

                    foreach (var listenerEntity in listeners) {
                        // Checked again because an earlier listener callback in this loop may have
                        // removed the component from this entity.
                        if (listenerEntity.hasBuildingTemplateStateListener) {
                            listenerEntity.buildingTemplateStateListener.listener.BuildingTemplateChanged(coreEntity.buildingTemplate.templateId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingTemplateStateListener(coreEntity.id.value));

                    foreach (var listenerEntity in listeners) {
                        if (listenerEntity.hasBuildingTemplateStateListener) {
                            listenerEntity.buildingTemplateStateListener.listener.BuildingTemplateRemoved();
                        }
                    }
                }
            }
        }
    }
}
