/*
 * On a click-to-drop with a selected entity, removes the selected entity's id from whichever
 * droppable element currently holds it, so the value can be placed elsewhere.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveDroppableElementValueOfSameValueOnDropByClickActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public RemoveDroppableElementValueOfSameValueOnDropByClickActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            return entity.isActive && entity.hasDropByClickAction && entity.dropByClickAction.selectedEntityId != UIEntityId.Empty;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup is by value: it returns the element whose droppable element value
                // equals the selected id, or null if none holds it.
                var selectedEntity = uiContext.GetEntityWithDroppableElementValue(entity.dropByClickAction.selectedEntityId);

                // In the drag-and-drop feature this runs before the replacement system for the
                // same action, so the old slot is cleared before the destination gets the value.
                if (selectedEntity != null && !selectedEntity.isLockedDroppableElementValue)
                {
                    selectedEntity.RemoveDroppableElementValue();
                }
            }
        }
    }
}
