namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a skip time by ad command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SkipTimeByAdCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISkipTimeByAdCommandGroupEventListener listener;
    }
}
