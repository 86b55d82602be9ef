namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a skip time command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SkipTimeCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISkipTimeCommandGroupEventListener listener;
    }
}
