/*
 * Handles a click on a droppable element while nothing is selected: the clicked element's value is
 * removed unless it is locked.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveDroppableElementValueOfDroppableElementOnEmptyDropOnClickActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public RemoveDroppableElementValueOfDroppableElementOnEmptyDropOnClickActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            // The empty selected id separates this case from the two click systems that filter on
            // the opposite test.
            return entity.isActive && entity.hasDropByClickAction && entity.dropByClickAction.selectedEntityId == UIEntityId.Empty;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Here the lookup uses the clicked element's own id, unlike the begin-drag system,
                // which searches by value.
                var entityToRemoveValue = uiContext.GetEntityWithId(entity.dropByClickAction.droppedByClickOnElementId);

                // An element with no value or a locked value is left untouched, so clicking an
                // empty slot does nothing.
                if (entityToRemoveValue != null && entityToRemoveValue.hasDroppableElementValue && !entityToRemoveValue.isLockedDroppableElementValue)
                {
                    entityToRemoveValue.RemoveDroppableElementValue();
                }
            }
        }
    }
}
