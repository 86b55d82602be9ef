/*
 * Declares two callbacks: the change callback receives an int level paired with its Costs, and
 * removal takes no arguments.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponUpgradeCostsStateListener
    {
        void WeaponUpgradeCostsChanged(int newLevel, Costs newCosts);
        void WeaponUpgradeCostsRemoved();
    }
}
