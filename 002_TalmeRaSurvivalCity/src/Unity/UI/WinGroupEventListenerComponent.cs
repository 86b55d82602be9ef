namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding win change as a group.
    /// </summary>
    [global::UIAttribute]
    public class WinGroupEventListenerComponent : Entitas.IComponent
    {
        public IWinGroupEventListener listener;
    }
}
