/*
 * When a select action names an entity, deselects the currently selected drag-droppable info
 * unless it is the same entity the action names.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class DeselectDragDroppableInfoOnSelectDragDroppableActionForDifferentEntitySystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public DeselectDragDroppableInfoOnSelectDragDroppableActionForDifferentEntitySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            // Unlike the empty-selection system, this filter does not look at the target id; the
            // comparison happens in Execute.
            return entity.isActive && entity.hasSelectDragDroppableInfoAction
                && uiContext.isDragDroppableInfoSelected;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                UIEntity dragDroppableInfoEntity = uiContext.dragDroppableInfoSelectedEntity;
                // Example: if entity 5 is selected and the action targets 7, entity 5 is
                // deselected; if the action targets 5, the flag stays set so the select system can
                // keep it.
                if (dragDroppableInfoEntity.id.value != entity.selectDragDroppableInfoAction.dragDroppableInfoEntityId)
                {
                    dragDroppableInfoEntity.isDragDroppableInfoSelected = false;
                }
            }
        }
    }
}
