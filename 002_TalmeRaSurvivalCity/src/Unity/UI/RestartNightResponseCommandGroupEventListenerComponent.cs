namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a restart night response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RestartNightResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRestartNightResponseCommandGroupEventListener listener;
    }
}
