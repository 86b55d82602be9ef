/*
 * Bundles the systems for per-entity AssignedSurvivorInfo listeners: one reports adds and removes
 * on identified entities, the other sends the current survivor id to new listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AssignedSurvivorInfoStateListenerSystems : Entitas.Systems
    {
        public AssignedSurvivorInfoStateListenerSystems(UIContext uIContext, UIContext uiContext)
        {
            Add(new NotifyAssignedSurvivorInfoStateListenerOnChangeSystem(uIContext, uiContext));
            Add(new CallAssignedSurvivorInfoStateListenerInitializeSystem(
                uiContext, uIContext
            ));
        }
    }
}
