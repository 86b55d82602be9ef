/*
 * When a select action names a non-empty id, flags that UI entity as the selected drag-droppable
 * info, provided it exists and is drag-droppable info.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SelectDragDroppableInfoOnNonEmptySelectDragDroppableInfoActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public SelectDragDroppableInfoOnNonEmptySelectDragDroppableInfoActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            // An empty id is left to the deselect systems, and this system only ever sets the
            // flag.
            return entity.isActive && entity.hasSelectDragDroppableInfoAction
                && entity.selectDragDroppableInfoAction.dragDroppableInfoEntityId != UIEntityId.Empty;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var dragDroppableInfoEntity = uiContext.GetEntityWithId(entity.selectDragDroppableInfoAction.dragDroppableInfoEntityId);
                // The deselect systems run before this one in the feature, so the previous
                // selection is cleared first; choosing the entity that is already selected leaves
                // it selected.
                if (dragDroppableInfoEntity != null && dragDroppableInfoEntity.isDragDroppableInfo)
                {
                    dragDroppableInfoEntity.isDragDroppableInfoSelected = true;
                }
            }
        }
    }
}
