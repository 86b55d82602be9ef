/*
 * Callbacks for the current weapon upgrade level: the new int on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrentWeaponUpgradeLevelStateListener {
        void CurrentWeaponUpgradeLevelChanged(int newValue);
        void CurrentWeaponUpgradeLevelRemoved();
    }
}
