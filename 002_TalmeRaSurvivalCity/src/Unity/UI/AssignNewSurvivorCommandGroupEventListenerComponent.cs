namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a assign new survivor command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class AssignNewSurvivorCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IAssignNewSurvivorCommandGroupEventListener listener;
    }
}
