namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a remove survivor command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RemoveSurvivorCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRemoveSurvivorCommandGroupEventListener listener;
    }
}
