namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding start day UI change as a group.
    /// </summary>
    [global::UIAttribute]
    public class StartDayUIGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartDayUIGroupEventListener listener;
    }
}
