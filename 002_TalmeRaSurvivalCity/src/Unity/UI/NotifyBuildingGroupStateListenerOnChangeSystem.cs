/*
 * Relays additions, changes and removals of the BuildingGroup component on Core entities to the UI
 * listeners registered for that entity's id. Entities gathered by the GetTrigger collector pass
 * Filter only with an id, and Execute calls BuildingGroupChanged with the current value, or
 * BuildingGroupRemoved once the component is gone.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- For every Core entity with a buildingGroup, attempt
    //- to find a corresponding ui target entity in the ui game context.
    //- If found, notify all listeners on that entity that the building group has changed.

    public class NotifyBuildingGroupStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Buffer reused by both branches and every Execute call; it is cleared before each fill so
        /// listeners of one Core entity never carry over to the next.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBuildingGroupStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.BuildingGroup.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // The id is the key for the listener lookup, so entities without one are dropped
            // before Execute reads id.value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var coreEntity in entities) {
                // Tests current state, not which event was collected: a component added and
                // removed again before Execute takes the removal branch.
                if (coreEntity.hasBuildingGroup) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingGroupStateListener(coreEntity.id.value));

                    foreach (var listenerEntity in listeners) {
                        // Rechecks the component because a listener called earlier in this loop
                        // may have removed it from a later buffered entity.
                        if (listenerEntity.hasBuildingGroupStateListener) {
                            listenerEntity.buildingGroupStateListener.listener.BuildingGroupChanged(coreEntity.buildingGroup.value);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingGroupStateListener(coreEntity.id.value));

                    foreach (var listenerEntity in listeners) {
                        if (listenerEntity.hasBuildingGroupStateListener) {
                            listenerEntity.buildingGroupStateListener.listener.BuildingGroupRemoved();
                        }
                    }
                }
            }
        }
    }
}
