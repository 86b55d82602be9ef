/*
 * Declares two callbacks: one receives the new int amount, and the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponUpgradeCostsWeaponPartsStateListener
    {
        void WeaponUpgradeCostsWeaponPartsChanged(int newAmount);
        void WeaponUpgradeCostsWeaponPartsRemoved();
    }
}
