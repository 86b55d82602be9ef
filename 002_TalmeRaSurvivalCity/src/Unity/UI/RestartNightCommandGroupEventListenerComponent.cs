namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a restart night command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RestartNightCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRestartNightCommandGroupEventListener listener;
    }
}
