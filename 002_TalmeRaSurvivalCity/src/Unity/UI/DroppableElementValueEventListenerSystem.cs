/*
 * Broadcasts the collection of DroppableElementValue holders to every event listener whenever that
 * component is added to or removed from an entity. The collection wraps the DroppableElementValue
 * group and is created once in the constructor. Listeners are read from the second context's group
 * on each run.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DroppableElementValueEventListenerSystem
        : ReactiveSystem<UIEntity> {

        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public DroppableElementValueEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext) {
            this.listenersGroup = uiContext2.GetGroup(UIMatcher.DroppableElementValueEventListener);
            var targets = uIContext.GetGroup(UIMatcher.DroppableElementValue);
            this.targets = new UIEntityIdGroupWrapper(targets, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DroppableElementValue.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            return true;
        }

        /// <summary>
        /// Listeners are fetched on each pass, so those added since construction are included. Only
        /// the fact that something changed matters, not which entities changed.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.droppableElementValueEventListener.listener.DroppableElementValueAddedOrRemoved(targets);
            }
        }
    }
}
