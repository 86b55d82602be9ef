/*
 * Bundles the systems for per-entity Assignable listeners: one reports flag changes on identified
 * entities, the other tells new listeners their target is already assignable.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AssignableStateListenerSystems : Entitas.Systems
    {
        public AssignableStateListenerSystems(UIContext uIContext, UIContext uiContext)
        {
            Add(new NotifyAssignableStateListenerOnChangeSystem(uIContext, uiContext));
            Add(new CallAssignableStateListenerInitializeSystem(
                uiContext, uIContext
            ));
        }
    }
}
