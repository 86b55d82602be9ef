/*
 * Declares two callbacks: one receives the new WeaponType for the menu item, and the other takes
 * no arguments when the value is removed.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponDetailsTypeCategoryMenuItemUIStateListener
    {
        void WeaponDetailsTypeCategoryMenuItemUIChanged(WeaponType newType);
        void WeaponDetailsTypeCategoryMenuItemUIRemoved();
    }
}
