/*
 * Clears the current drag-droppable info selection when a select action arrives whose target id is
 * the empty id, which is a request to select nothing.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class DeselectDragDroppableInfoOnEmptySelectDragDroppableInfoActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public DeselectDragDroppableInfoOnEmptySelectDragDroppableInfoActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.SelectDragDroppableInfoAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Requiring a selected entity in the UI context keeps the accessor used in Execute
            // non-null.
            return entity.isActive && entity.hasSelectDragDroppableInfoAction
                && entity.selectDragDroppableInfoAction.dragDroppableInfoEntityId == SVShared.UIEntityId.Empty
                && uiContext.isDragDroppableInfoSelected;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Selection is a single context-wide flag, so one reset handles the whole batch no
            // matter how many actions were collected.
            UIEntity dragDroppableInfoEntity = uiContext.dragDroppableInfoSelectedEntity;
            dragDroppableInfoEntity.isDragDroppableInfoSelected = false;
        }
    }
}
