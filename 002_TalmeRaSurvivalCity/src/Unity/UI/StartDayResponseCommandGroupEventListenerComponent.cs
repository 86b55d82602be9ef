namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start day response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartDayResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartDayResponseCommandGroupEventListener listener;
    }
}
