/*
 * Callbacks for crit projectile: new chance and multiplier floats on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICritProjectileStateListener {
        void CritProjectileChanged(float newChance, float newMultiplier);
        void CritProjectileRemoved();
    }
}
