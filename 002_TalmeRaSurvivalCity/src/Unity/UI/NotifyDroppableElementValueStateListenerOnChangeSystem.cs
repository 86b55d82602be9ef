/*
 * Relays DroppableElementValue additions and removals to the state listeners that target the
 * changed entity. The reactive collector runs on the target context, and listener lookup uses the
 * second context's index keyed by the changed entity's id value. Entities still holding the value
 * pass its uiEntityId; entities that lost it trigger a removed call.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDroppableElementValueStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;
        /// <summary>
        /// The buffer is shared across all runs and cleared per entity. Copying the lookup into it
        /// shields the loop from listener components being added or removed inside callbacks.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyDroppableElementValueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DroppableElementValue.AddedOrRemoved());
        }

        /// <summary>
        /// Without an id there is no key for the listener index, so such entities are ignored.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // When several entities change in one pass, each is handled in collection order
                // with its own lookup.
                if(entity.hasDroppableElementValue) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDroppableElementValueStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        // A listener may lose its component during an earlier callback, so
                        // presence is rechecked.
                        if(listener.hasDroppableElementValueStateListener) {
                            listener.droppableElementValueStateListener.listener.DroppableElementValueChanged(entity.droppableElementValue.uiEntityId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDroppableElementValueStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        if(listener.hasDroppableElementValueStateListener) {
                            listener.droppableElementValueStateListener.listener.DroppableElementValueRemoved();
                        }
                    }
                }
            }
        }
    }
}
