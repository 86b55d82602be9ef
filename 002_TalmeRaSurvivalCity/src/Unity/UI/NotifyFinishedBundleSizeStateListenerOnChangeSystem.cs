/*
 * Notifies FinishedBundleSize state listeners whenever that component is added to or removed from
 * an entity with an id. Changed entities come from the target context's collector, and their
 * listeners are fetched from the second context by id value. A present size is forwarded as its
 * value, and an absent one produces a removed call.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFinishedBundleSizeStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;
        /// <summary>
        /// This reusable buffer is cleared before each lookup. Iterating the copy keeps listener
        /// callbacks that alter listener components from disturbing the loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyFinishedBundleSizeStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.FinishedBundleSize.AddedOrRemoved());
        }

        /// <summary>
        /// Entities lacking an id have no key in the listener index and are filtered out.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // The entity's state when the system runs decides the branch. A size added and
                // then removed before execution sends only a removed call.
                if(entity.hasFinishedBundleSize) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithFinishedBundleSizeStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        // Rechecked because an earlier callback may have stripped this listener's
                        // component.
                        if(listener.hasFinishedBundleSizeStateListener) {
                            listener.finishedBundleSizeStateListener.listener.FinishedBundleSizeChanged(entity.finishedBundleSize.value);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithFinishedBundleSizeStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        if(listener.hasFinishedBundleSizeStateListener) {
                            listener.finishedBundleSizeStateListener.listener.FinishedBundleSizeRemoved();
                        }
                    }
                }
            }
        }
    }
}
