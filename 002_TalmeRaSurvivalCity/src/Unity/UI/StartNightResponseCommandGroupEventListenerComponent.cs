namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start night response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartNightResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartNightResponseCommandGroupEventListener listener;
    }
}
