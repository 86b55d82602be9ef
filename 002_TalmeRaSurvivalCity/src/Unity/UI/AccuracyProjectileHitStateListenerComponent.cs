using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the accuracy projectile hit state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class AccuracyProjectileHitStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IAccuracyProjectileHitStateListener listener;
    }
}
