/*
 * Reports changes to drag-droppable core info to the listeners registered for the changed entity's
 * id. The collector watches the target context for the component being added or removed, and
 * Filter keeps only entities with an id. Execute looks listeners up in uiContext2 by that id. An
 * entity that still holds core info sends its core entity id, and otherwise a removal call goes
 * out.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyDragDroppableCoreInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Shared across lookups and cleared before each fill, so no list is allocated per entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyDragDroppableCoreInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DragDroppableCoreInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasDragDroppableCoreInfo)
                {
                    listeners.Clear();
                    // The listeners are copied out of the index so callbacks may change listener
                    // components without altering the collection being looped over.
                    listeners.AddRange(uiContext.GetEntitiesWithDragDroppableCoreInfoStateListener(entity.id.value));
                    foreach (var targetEntity in listeners)
                    {
                        // Rechecked because an earlier callback may have removed this listener's
                        // component.
                        if (targetEntity.hasDragDroppableCoreInfoStateListener)
                        {
                            targetEntity.dragDroppableCoreInfoStateListener.listener.DragDroppableCoreInfoChanged(entity.dragDroppableCoreInfo.coreEntityId);
                        }
                    }
                }
                else
                {
                    // Reached when core info was removed. For example, if an entity with id 5
                    // loses it, each listener registered for id 5 gets
                    // DragDroppableCoreInfoRemoved.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDragDroppableCoreInfoStateListener(entity.id.value));
                    foreach (var targetEntity in listeners)
                    {
                        if (targetEntity.hasDragDroppableCoreInfoStateListener)
                        {
                            targetEntity.dragDroppableCoreInfoStateListener.listener.DragDroppableCoreInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
