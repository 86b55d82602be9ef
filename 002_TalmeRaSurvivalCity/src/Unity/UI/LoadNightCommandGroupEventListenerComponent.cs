namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a load night command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class LoadNightCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ILoadNightCommandGroupEventListener listener;
    }
}
