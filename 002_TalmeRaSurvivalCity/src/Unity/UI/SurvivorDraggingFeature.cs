/*
 * Groups the drag-and-drop systems, which execute in the order they are added. The assignable
 * flags are therefore set on this tick's drag and drop entities before the last system here flags
 * drop-on-panel entities for destruction.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorDraggingFeature : Feature
    {
        public SurvivorDraggingFeature(UIContext uiContext, CoreContext coreContext)
        {
            Add(new SetSurvivorMovementModeOnBeginDragSystem(uiContext));
            Add(new TryFlagSurvivorDroppedOnPanelAsAssignableSystem(uiContext, coreContext));
            Add(new TryFlagSurvivorBeingDraggedInfoAsAssignableSystem(uiContext, coreContext));
            Add(new FlagSurvivorBeingDraggedInfoWithDestroySystem(uiContext));
            Add(new FlagSurvivorDroppedActionWithDestroySystem(uiContext));
            Add(new FlagSurvivorDroppedOnPanelInfoWithDestroySystem(uiContext));
        }
    }
}
