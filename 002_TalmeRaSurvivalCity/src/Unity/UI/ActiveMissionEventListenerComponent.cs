namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when active mission is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ActiveMissionEventListenerComponent : Entitas.IComponent
    {
        public IActiveMissionEventListener listener;
    }
}
