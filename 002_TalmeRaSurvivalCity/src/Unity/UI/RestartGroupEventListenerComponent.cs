namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding restart change as a group.
    /// </summary>
    [global::UIAttribute]
    public class RestartGroupEventListenerComponent : Entitas.IComponent
    {
        public IRestartGroupEventListener listener;
    }
}
