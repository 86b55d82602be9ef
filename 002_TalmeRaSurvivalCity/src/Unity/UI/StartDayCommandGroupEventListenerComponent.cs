namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start day command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartDayCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartDayCommandGroupEventListener listener;
    }
}
