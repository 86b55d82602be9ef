/*
 * Receives the new boolean when the unique dismantle-weapon UI flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDismantleWeaponUIUniqueStateListener {
        void IsDismantleWeaponUIChanged(bool newValue);
    }
}
