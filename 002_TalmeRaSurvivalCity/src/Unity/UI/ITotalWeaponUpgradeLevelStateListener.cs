/*
 * Declares two callbacks: one receives the new int level, the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITotalWeaponUpgradeLevelStateListener
    {
        void TotalWeaponUpgradeLevelChanged(int newValue);
        void TotalWeaponUpgradeLevelRemoved();
    }
}
