/*
 * Completes a click-to-drop: with an entity selected, the clicked element's droppable element
 * value is set to the selected entity's id, replacing what it held.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class ReplaceDroppableElementValueOfDroppableElementOnNotEmptyDropOnClickActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public ReplaceDroppableElementValueOfDroppableElementOnNotEmptyDropOnClickActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
                // Both lookups here are by id, unlike the removal system for the same action,
                // which finds the old holder by value.
                var selectedEntity = uiContext.GetEntityWithId(entity.dropByClickAction.selectedEntityId);
                var destinationEntity = uiContext.GetEntityWithId(entity.dropByClickAction.droppedByClickOnElementId);

                // Unlike the drag path, no being-dragged flag is needed; only the selected info
                // and the destination must be unlocked.
                if (selectedEntity != null && !selectedEntity.isLockedDragDroppableInfo
                    && destinationEntity != null && !destinationEntity.isLockedDroppableElementValue)
                {
                    // Example: selected entity 9 and clicked slot 4 give slot 4 the value 9; if
                    // slot 2 held 9, the removal system earlier in the feature already cleared it.
                    destinationEntity.ReplaceDroppableElementValue(entity.dropByClickAction.selectedEntityId);
                }
            }
        }
    }
}
