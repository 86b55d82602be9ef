/*
 * Bundles the systems for AssignSurvivorInfo listeners: one forwards changes of the unique
 * component, the other sends its current minimum and maximum to listeners added later.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AssignSurvivorInfoUniqueStateListenerSystems : Entitas.Systems
    {
        public AssignSurvivorInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext)
        {
            Add(new NotifyAssignSurvivorInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext));
            Add(new CallAssignSurvivorInfoUniqueStateListenerInitializeSystem(
                uiContext, uIContext
            ));
        }
    }
}
