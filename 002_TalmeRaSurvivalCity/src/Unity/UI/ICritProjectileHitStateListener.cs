/*
 * Callbacks for crit projectile hit: new chance and multiplier floats on change, nothing on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICritProjectileHitStateListener {
        void CritProjectileHitChanged(float newChance, float newMultiplier);
        void CritProjectileHitRemoved();
    }
}
