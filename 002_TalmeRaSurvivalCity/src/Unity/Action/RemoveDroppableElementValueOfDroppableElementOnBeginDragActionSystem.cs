/*
 * When a drag starts, finds the droppable element whose current value is the dragged UI entity's
 * id and removes that value. This frees the slot the item leaves, unless the slot's value is
 * locked.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveDroppableElementValueOfDroppableElementOnBeginDragActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public RemoveDroppableElementValueOfDroppableElementOnBeginDragActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.BeginDragAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasBeginDragAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup is by value, not by id: it finds the element whose droppable element
                // value equals the dragged entity's id.
                var entityWithDraggedValue = uiContext.GetEntityWithDroppableElementValue(entity.beginDragAction.uiEntityId);

                // Example: if slot 4 holds value 9 and entity 9 is dragged, slot 4 loses its
                // value; a locked slot keeps it.
                if (entityWithDraggedValue != null && entityWithDraggedValue.hasDroppableElementValue && !entityWithDraggedValue.isLockedDroppableElementValue)
                {
                    entityWithDraggedValue.RemoveDroppableElementValue();
                }
            }
        }
    }
}
