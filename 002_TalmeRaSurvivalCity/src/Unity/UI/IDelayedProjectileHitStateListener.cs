/*
 * Callbacks for a delayed projectile hit: projectile info, start and end ticks, target and
 * instigator ids, and possible targets on change; nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDelayedProjectileHitStateListener {
        void DelayedProjectileHitChanged(ProjectileInfo newProjectileInfo, int newStartTick, int newEndTick, CoreEntityId newTargetEntityId, CoreEntityId newInstigatorEntityId, DamageTargetType newPossibleTargets);
        void DelayedProjectileHitRemoved();
    }
}
