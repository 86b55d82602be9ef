using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Once a selected item has been placed by click, the selection is cleared; the
    /// drop-by-click systems before this one have already used the selected id that the
    /// action carries.
    /// </summary>
    public class DeselectDragDroppableInfoOnDropByClickActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public DeselectDragDroppableInfoOnDropByClickActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.DropByClickAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasDropByClickAction && uiContext.isDragDroppableInfoSelected;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // The selection is a unique flag, so one unset clears it for all collected actions.
            uiContext.dragDroppableInfoSelectedEntity.isDragDroppableInfoSelected = false;
        }
    }
}
