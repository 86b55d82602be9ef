namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when delayed projectile hit is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class DelayedProjectileHitEventListenerComponent : Entitas.IComponent
    {
        public IDelayedProjectileHitEventListener listener;
    }
}
