/*
 * Groups the drag, click-to-drop and selection UI systems into one feature. They run in the order
 * they are added, and several react to the same action entity, so the order decides the state each
 * one sees.
 */
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class DragDropFeature : Feature
    {
        public DragDropFeature(ActionContext actionContext, UIContext uiContext)
        {
            Add(new RemoveDroppableElementValueOfDroppableElementOnBeginDragActionSystem(actionContext, uiContext));
            Add(new FlagDragDroppableInfoEntityAsBeingDraggedOnBeginDragActionSystem(actionContext, uiContext));
            // This is placed ahead of the two systems that clear the being-dragged flag, because
            // it writes a value only while the dragged entity is still flagged.
            Add(new ReplaceDroppableElementValueOfDroppableElementOnDropActionSystem(actionContext, uiContext));
            Add(new RemoveBeingDraggedFromDragDroppableInfoEntityOnDropOnElementActionSystem(actionContext, uiContext));
            Add(new RemoveBeingDraggedFromDragDroppableInfoEntityOnDropActionSystem(actionContext, uiContext));
            Add(new RemoveDroppableElementValueOfDroppableElementOnEmptyDropOnClickActionSystem(actionContext, uiContext));
            // Clearing the slot that held the selected value runs before the replacement below, so
            // the value moves instead of being duplicated.
            Add(new RemoveDroppableElementValueOfSameValueOnDropByClickActionSystem(actionContext, uiContext));
            Add(new ReplaceDroppableElementValueOfDroppableElementOnNotEmptyDropOnClickActionSystem(actionContext, uiContext));
            Add(new DeselectDragDroppableInfoOnBeginDragActionSystem(actionContext, uiContext));
            Add(new DeselectDragDroppableInfoOnDropByClickActionSystem(actionContext, uiContext));
            // The deselect systems come before the select system, so a new choice is flagged after
            // the old selection is cleared.
            Add(new DeselectDragDroppableInfoOnEmptySelectDragDroppableInfoActionSystem(actionContext, uiContext));
            Add(new DeselectDragDroppableInfoOnSelectDragDroppableActionForDifferentEntitySystem(actionContext, uiContext));
            Add(new SelectDragDroppableInfoOnNonEmptySelectDragDroppableInfoActionSystem(actionContext, uiContext));
        }
    }
}
