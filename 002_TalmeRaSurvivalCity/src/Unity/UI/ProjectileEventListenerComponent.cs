namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when projectile is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ProjectileEventListenerComponent : Entitas.IComponent
    {
        public IProjectileEventListener listener;
    }
}
