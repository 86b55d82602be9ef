namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a destroy ruin command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class DestroyRuinCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IDestroyRuinCommandGroupEventListener listener;
    }
}
