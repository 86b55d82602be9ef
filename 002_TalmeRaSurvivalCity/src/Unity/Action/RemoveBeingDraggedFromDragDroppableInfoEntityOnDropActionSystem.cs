/*
 * Clears the being-dragged flag from the UI entity named by an active drop action's dragged id,
 * ending the drag wherever it was released.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveBeingDraggedFromDragDroppableInfoEntityOnDropActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public RemoveBeingDraggedFromDragDroppableInfoEntityOnDropActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.DropAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasDropAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // A null result means no UI entity carries that id, and the action is then
                // skipped.
                var entityToUnmark = uiContext.GetEntityWithId(entity.dropAction.draggedEntityId);

                // Only entities that are still flagged are touched, so a drop for an entity whose
                // drag already ended changes nothing.
                if (entityToUnmark != null && entityToUnmark.isBeingDragged)
                {
                    entityToUnmark.isBeingDragged = false;
                }
            }
        }
    }
}
