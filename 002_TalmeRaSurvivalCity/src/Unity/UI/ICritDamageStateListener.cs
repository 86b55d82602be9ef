/*
 * Callbacks for crit damage: new chance and multiplier floats on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICritDamageStateListener {
        void CritDamageChanged(float newChance, float newMultiplier);
        void CritDamageRemoved();
    }
}
