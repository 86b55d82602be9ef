/*
 * Notifies DroppableElement state listeners when that component is added to or removed from an
 * entity with an id. Entities collected in the target context are matched to listeners in the
 * second context through the listener index keyed by the entity's id value. Present components
 * send the element's uiEntityId; absent ones send a removed call.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDroppableElementStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;
        /// <summary>
        /// Reusable scratch list. It holds a copy of the index result so that listener callbacks
        /// can change listener components without disturbing this iteration.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyDroppableElementStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DroppableElement.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // The branch follows the entity's state at execution, not the kind of event.
                // Example: id 4 losing DroppableElement makes every listener targeting 4 receive
                // DroppableElementRemoved.
                if(entity.hasDroppableElement) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDroppableElementStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        // This re-check skips listeners whose component an earlier callback
                        // removed.
                        if(listener.hasDroppableElementStateListener) {
                            listener.droppableElementStateListener.listener.DroppableElementChanged(entity.droppableElement.uiEntityId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDroppableElementStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        if(listener.hasDroppableElementStateListener) {
                            listener.droppableElementStateListener.listener.DroppableElementRemoved();
                        }
                    }
                }
            }
        }
    }
}
