using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Starting a drag clears the current selection, so the dragged item is not also
    /// selected for a drop by click.
    /// </summary>
    public class DeselectDragDroppableInfoOnBeginDragActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public DeselectDragDroppableInfoOnBeginDragActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            return entity.isActive && entity.hasBeginDragAction && uiContext.isDragDroppableInfoSelected;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // The selection is a unique flag, so one unset clears it for all collected actions.
            uiContext.dragDroppableInfoSelectedEntity.isDragDroppableInfoSelected = false;
        }
    }
}
