/*
 * On an active begin-drag action, looks up the UI entity named by the action and flags it as being
 * dragged. This happens only if it is drag-droppable info that is neither locked nor already
 * dragged.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagDragDroppableInfoEntityAsBeingDraggedOnBeginDragActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public FlagDragDroppableInfoEntityAsBeingDraggedOnBeginDragActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
                // The id lookup returns null when no UI entity carries that id, which the check
                // below handles.
                var entityToMark = uiContext.GetEntityWithId(entity.beginDragAction.uiEntityId);

                // Locked info can never start a drag, and the being-dragged check skips entities
                // already flagged.
                if (entityToMark != null && entityToMark.isDragDroppableInfo && !entityToMark.isBeingDragged && !entityToMark.isLockedDragDroppableInfo)
                {
                    entityToMark.isBeingDragged = true;
                }
            }
        }
    }
}
