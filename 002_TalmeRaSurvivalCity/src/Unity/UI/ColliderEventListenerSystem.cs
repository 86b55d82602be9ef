/*
 * Broadcasts every addition or removal of the Collider component on a Core entity to all UI
 * entities holding a colliderEventListener. Execute runs per collected batch and ignores which
 * entities changed, handing every listener the same targets collection.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ColliderEventListenerSystem : ReactiveSystem<CoreEntity> {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public ColliderEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext) {
            listenersGroup = uiContext.GetGroup(UIMatcher.ColliderEventListener);

            var source = coreContext.GetGroup(CoreMatcher.Collider);
            // Created once, over the Core group of Collider holders, and shared by all listener
            // calls.
            targets = new CoreEntityIdGroupWrapper(source, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Collider.AddedOrRemoved());
        }

        /// <summary>
        /// Every collected entity passes, so an entity that lost its Collider still triggers the
        /// broadcast.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.colliderEventListener.listener.ColliderAddedOrRemoved(targets);
            }
        }
    }
}
