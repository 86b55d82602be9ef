namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when mission is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class MissionEventListenerComponent : Entitas.IComponent
    {
        public IMissionEventListener listener;
    }
}
