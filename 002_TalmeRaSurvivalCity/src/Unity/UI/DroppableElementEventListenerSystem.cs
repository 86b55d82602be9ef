/*
 * Broadcasts the set of DroppableElement holders whenever that component is added to or removed
 * from any entity in the reactive context. The target collection is built once in the constructor
 * around the DroppableElement group. Each Execute hands that same object to every listener found
 * in the second context's listener group.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DroppableElementEventListenerSystem
        : ReactiveSystem<UIEntity> {

        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public DroppableElementEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext) {
            this.listenersGroup = uiContext2.GetGroup(UIMatcher.DroppableElementEventListener);
            var targets = uIContext.GetGroup(UIMatcher.DroppableElement);
            this.targets = new UIEntityIdGroupWrapper(targets, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DroppableElement.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            return true;
        }

        /// <summary>
        /// The changed entities are never inspected. Five changes collected in one pass still
        /// produce a single call per listener.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.droppableElementEventListener.listener.DroppableElementAddedOrRemoved(targets);
            }
        }
    }
}
