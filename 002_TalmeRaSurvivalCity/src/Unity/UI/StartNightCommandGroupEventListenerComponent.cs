namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start night command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartNightCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartNightCommandGroupEventListener listener;
    }
}
