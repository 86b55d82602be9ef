/*
 * Bundles the systems for per-entity BeingDragged listeners: one reports flag changes, the other
 * tells new listeners their target is already being dragged.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BeingDraggedStateListenerSystems : Entitas.Systems
    {
        public BeingDraggedStateListenerSystems(UIContext uIContext, UIContext uiContext)
        {
            Add(new NotifyBeingDraggedStateListenerOnChangeSystem(uIContext, uiContext));
            Add(new CallBeingDraggedStateListenerInitializeSystem(
                uiContext, uIContext
            ));
        }
    }
}
