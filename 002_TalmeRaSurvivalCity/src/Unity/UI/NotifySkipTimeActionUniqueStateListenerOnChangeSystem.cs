/*
 * Forwards changes of the unique skip-time action to all its listeners. When the component is
 * added or replaced, they receive the target game time; when it is gone, they receive a removal
 * call. The bundle adds this notifier ahead of the initializer that brings newly added listeners
 * up to date.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SkipTimeActionUniqueStateListenerSystems : Systems {
        public SkipTimeActionUniqueStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySkipTimeActionUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSkipTimeActionUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
    public class NotifySkipTimeActionUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifySkipTimeActionUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // A replaced component also reaches this collector, since Entitas reports a replace as
            // an add to the group, so a new target time is forwarded too.
            return context.CreateCollector(UIMatcher.SkipTimeAction.AddedOrRemoved());
        }
        protected override bool Filter(UIEntity entity) {
            return true;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // This branches on whether the component is present when the system runs, not on
                // which event was collected. For example, a component removed and added again
                // before the run produces a change call with the new time.
                if (e.hasSkipTimeAction) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.SkipTimeActionUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if (listenerEntity.hasSkipTimeActionUniqueStateListener) {
                            listenerEntity.skipTimeActionUniqueStateListener.listener.SkipTimeActionChanged(e.skipTimeAction.targetGameTime);
                        }
                    }
                } else {
                    // This branch runs when the skip-time component is absent. It tells listeners
                    // to drop the target time instead of sending a default value.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.SkipTimeActionUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if (listenerEntity.hasSkipTimeActionUniqueStateListener) {
                            listenerEntity.skipTimeActionUniqueStateListener.listener.SkipTimeActionRemoved();
                        }
                    }
                }
            }
        }
    }
}
