/*
 * Broadcasts every addition or removal of the BuildingPrototype component on a Core entity to all
 * UI entities that hold a buildingPrototypeEventListener. Changes gathered by the GetTrigger
 * collector reach Execute, which ignores which entities changed and gives each listener the
 * targets collection instead.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuildingPrototypeEventListenerSystem : ReactiveSystem<CoreEntity> {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public BuildingPrototypeEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext) {
            listenersGroup = uiContext.GetGroup(UIMatcher.BuildingPrototypeEventListener);

            var source = coreContext.GetGroup(CoreMatcher.BuildingPrototype);
            // Built once, over the Core group of BuildingPrototype holders, and passed unchanged
            // to every listener call.
            targets = new CoreEntityIdGroupWrapper(source, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.BuildingPrototype.AddedOrRemoved());
        }

        /// <summary>
        /// Accepts every collected entity, including one that has since lost the component, so
        /// removals also lead to a call.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.buildingPrototypeEventListener.listener.BuildingPrototypeAddedOrRemoved(targets);
            }
        }
    }
}
