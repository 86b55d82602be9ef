/*
 * Informs DragDroppableMetaInfo state listeners whenever that component is added to or removed
 * from an entity that has an id. Changed entities are collected from the target context, and their
 * listeners are found in the second context by the entity's id value. An entity still holding the
 * component triggers a changed call with its meta entity id; one without it triggers a removed
 * call.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDragDroppableMetaInfoStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;
        /// <summary>
        /// This buffer is reused across runs and cleared before each fill. Iterating a copy keeps
        /// callbacks that add or remove listener components from altering the collection being
        /// walked.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyDragDroppableMetaInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DragDroppableMetaInfo.AddedOrRemoved());
        }

        /// <summary>
        /// Listeners are keyed by the target's id, so entities without one cannot be matched and
        /// are dropped.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasId;
        }

        /// <summary>
        /// An entity that gains and then loses the component before this runs is collected once
        /// and, lacking it now, yields only a removed call.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                if(entity.hasDragDroppableMetaInfo) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDragDroppableMetaInfoStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        // An earlier callback in this loop may have removed this listener's
                        // component, so it is checked again before use.
                        if(listener.hasDragDroppableMetaInfoStateListener) {
                            listener.dragDroppableMetaInfoStateListener.listener.DragDroppableMetaInfoChanged(entity.dragDroppableMetaInfo.metaEntityId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDragDroppableMetaInfoStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        if(listener.hasDragDroppableMetaInfoStateListener) {
                            listener.dragDroppableMetaInfoStateListener.listener.DragDroppableMetaInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
