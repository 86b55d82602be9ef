namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding projectile hit change as a group.
    /// </summary>
    [global::UIAttribute]
    public class ProjectileHitGroupEventListenerComponent : Entitas.IComponent
    {
        public IProjectileHitGroupEventListener listener;
    }
}
