namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique window open changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class WindowOpenUniqueStateListenerComponent : Entitas.IComponent
    {
        public IWindowOpenUniqueStateListener listener;
    }
}
