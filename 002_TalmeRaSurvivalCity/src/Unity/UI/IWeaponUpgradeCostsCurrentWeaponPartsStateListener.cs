/*
 * Declares two callbacks: one receives the new int amount, and the other takes no arguments on
 * removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponUpgradeCostsCurrentWeaponPartsStateListener
    {
        void WeaponUpgradeCostsCurrentWeaponPartsChanged(int newAmount);
        void WeaponUpgradeCostsCurrentWeaponPartsRemoved();
    }
}
