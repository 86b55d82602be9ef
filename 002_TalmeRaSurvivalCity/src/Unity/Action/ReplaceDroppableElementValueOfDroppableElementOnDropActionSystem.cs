/*
 * When a dragged item is dropped onto an element, writes the dragged UI entity's id into that
 * element's droppable element value, replacing any earlier value.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class ReplaceDroppableElementValueOfDroppableElementOnDropActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public ReplaceDroppableElementValueOfDroppableElementOnDropActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.DropOnElementAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasDropOnElementAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // These are two independent id lookups, one for the dragged entity and one for the
                // target element, and either may be null.
                var entityWithDraggedValue = uiContext.GetEntityWithId(entity.dropOnElementAction.draggedEntityId);
                var entityToReplaceValue = uiContext.GetEntityWithId(entity.dropOnElementAction.droppedOnElementId);

                // The write happens only while the dragged entity is still flagged as being
                // dragged and its info is unlocked, and only into an element whose value is
                // unlocked. The begin-drag system sets that flag, and drop systems added after
                // this one clear it.
                if (entityWithDraggedValue != null && entityWithDraggedValue.isBeingDragged && !entityWithDraggedValue.isLockedDragDroppableInfo
                    && entityToReplaceValue != null && !entityToReplaceValue.isLockedDroppableElementValue)
                {
                    entityToReplaceValue.ReplaceDroppableElementValue(entityWithDraggedValue.id.value);
                }
            }
        }
    }
}
