/*
 * Reports every addition or removal of DurationForBuildingInfo to all of its unique state
 * listeners in the second context. Listeners carry no target id, so the whole listener group is
 * fetched by matcher rather than through an index. An entity that still has the component sends
 * both the initial and the calculated seconds; one that lost it sends a removed call.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDurationForBuildingInfoUniqueStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;

        public NotifyDurationForBuildingInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DurationForBuildingInfo.AddedOrRemoved());
        }

        /// <summary>
        /// No id is required here, unlike the per-entity notifiers, because listeners are not keyed
        /// by target.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return true;
        }

        /// <summary>
        /// If two entities are collected in one pass, every listener is called once for each, in
        /// collection order.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                if(entity.hasDurationForBuildingInfo) {
                    // The group is queried again for each collected entity, so listeners joining
                    // during earlier callbacks are picked up.
                    var uniqueListeners = uiContext.GetGroup(UIMatcher.DurationForBuildingInfoUniqueStateListener).GetEntities();
                    foreach(var listener in uniqueListeners) {
                        // The has-check skips a listener whose component was removed by an earlier
                        // callback in this loop.
                        if(listener.hasDurationForBuildingInfoUniqueStateListener) {
                            listener.durationForBuildingInfoUniqueStateListener.listener.DurationForBuildingInfoChanged(
                                entity.durationForBuildingInfo.initialDurationSeconds,
                                entity.durationForBuildingInfo.calculatedDurationSeconds
                            );
                        }
                    }
                } else {
                    var uniqueListeners = uiContext.GetGroup(UIMatcher.DurationForBuildingInfoUniqueStateListener).GetEntities();
                    foreach(var listener in uniqueListeners) {
                        if(listener.hasDurationForBuildingInfoUniqueStateListener) {
                            listener.durationForBuildingInfoUniqueStateListener.listener.DurationForBuildingInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
