namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding shot fired change as a group.
    /// </summary>
    [global::UIAttribute]
    public class ShotFiredGroupEventListenerComponent : Entitas.IComponent
    {
        public IShotFiredGroupEventListener listener;
    }
}
