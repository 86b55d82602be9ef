/*
 * Bundles the systems for AssignSurvivorUI flag listeners: one reports each flag change, the other
 * tells listeners added later that the flag is already set.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AssignSurvivorUIUniqueStateListenerSystems : Entitas.Systems
    {
        public AssignSurvivorUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext)
        {
            Add(new NotifyAssignSurvivorUIUniqueStateListenerOnChangeSystem(uIContext, uiContext));
            Add(new CallAssignSurvivorUIUniqueStateListenerInitializeSystem(
                uiContext, uIContext
            ));
        }
    }
}
