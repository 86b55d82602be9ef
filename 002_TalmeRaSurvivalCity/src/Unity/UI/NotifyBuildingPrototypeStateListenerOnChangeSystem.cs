/*
 * Relays additions, changes and removals of the BuildingPrototype component on Core entities to
 * the UI listeners registered for that entity's id. Collected entities need an id to pass Filter;
 * Execute then passes the current buildingTemplateId to BuildingPrototypeChanged, or calls
 * BuildingPrototypeRemoved when the component is gone.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- For every Core entity with a buildingPrototype, attempt
    //- to find a corresponding ui target entity in the ui game context.
    //- If found, notify all listeners on that entity that the building prototype has changed.

    public class NotifyBuildingPrototypeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer for both branches and all Execute calls; clearing it before each fill
        /// keeps one entity's listeners out of the next entity's loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBuildingPrototypeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.BuildingPrototype.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities without an id cannot be matched to listeners, and Execute reads id.value,
            // so they are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var coreEntity in entities) {
                // The branch follows the entity's current state: a component added and then
                // removed before Execute counts as a removal.
                if (coreEntity.hasBuildingPrototype) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingPrototypeStateListener(coreEntity.id.value));

                    foreach (var listenerEntity in listeners) {
                        // A listener called earlier in this loop may have stripped the component
                        // from a later buffered entity, so it is checked again here.
                        if (listenerEntity.hasBuildingPrototypeStateListener) {
                            listenerEntity.buildingPrototypeStateListener.listener.BuildingPrototypeChanged(coreEntity.buildingPrototype.buildingTemplateId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingPrototypeStateListener(coreEntity.id.value));

                    foreach (var listenerEntity in listeners) {
                        if (listenerEntity.hasBuildingPrototypeStateListener) {
                            listenerEntity.buildingPrototypeStateListener.listener.BuildingPrototypeRemoved();
                        }
                    }
                }
            }
        }
    }
}
