using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the projectile hit height state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class ProjectileHitHeightStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IProjectileHitHeightStateListener listener;
    }
}
