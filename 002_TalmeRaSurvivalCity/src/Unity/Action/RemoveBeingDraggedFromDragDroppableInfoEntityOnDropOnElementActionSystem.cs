/*
 * Ends a drag when the item is released onto an element: the UI entity named by the
 * drop-on-element action's dragged id loses its being-dragged flag.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveBeingDraggedFromDragDroppableInfoEntityOnDropOnElementActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public RemoveBeingDraggedFromDragDroppableInfoEntityOnDropOnElementActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            foreach (ActionEntity entity in entities)
            {
                // Within the drag-and-drop feature this runs after the value replacement for the
                // same action, which needs the flag still set.
                var entityToUnmark = uiContext.GetEntityWithId(entity.dropOnElementAction.draggedEntityId);

                // Missing or unflagged entities are skipped, so the action has no effect on them.
                if (entityToUnmark != null && entityToUnmark.isBeingDragged)
                {
                    entityToUnmark.isBeingDragged = false;
                }
            }
        }
    }
}
