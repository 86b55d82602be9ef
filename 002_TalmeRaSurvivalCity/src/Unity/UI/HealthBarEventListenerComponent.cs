namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when health bar is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class HealthBarEventListenerComponent : Entitas.IComponent
    {
        public IHealthBarEventListener listener;
    }
}
