/*
 * Tells every UI entity in the target-core listener group whenever any input entity gains or loses
 * the target-core component. Each listener is handed the same target collection, built once in the
 * constructor from the input group of target-core entities, rather than the list of changed
 * entities.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class TargetCoreEntityEventListenerSystem : ReactiveSystem<InputEntity> {

        readonly IGroup<UIEntity> listenersGroup;
        readonly ICollection<InputEntityId> targets;

        public TargetCoreEntityEventListenerSystem(InputContext inputContext, UIContext uiContext2) : base(inputContext) {
            listenersGroup = uiContext2.GetGroup(UIMatcher.TargetCoreEntityEventListener);

            var group = inputContext.GetGroup(InputMatcher.TargetCoreEntity);
            // The wrapper is created once and reused in every run instead of being rebuilt per
            // call.
            targets = new InputEntityIdGroupWrapper(group, inputContext);
        }


        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.TargetCoreEntity.AddedOrRemoved());
        }

        protected override bool Filter(InputEntity entity) {
            return true;
        }

        /// <summary>
        /// Runs once per batch however many entities changed: three targets added in one run give
        /// each listener one call, not three.
        /// </summary>
        protected override void Execute(List<InputEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach(var l in listeners) {
                l.targetCoreEntityEventListener.listener.TargetCoreEntityAddedOrRemoved(targets);
            }
        }
    }
}
