/*
 * Bundles the change system and the new-listener system for the current-parts amount. Both take
 * state from the first context and listeners from the second, so the initialize system gets the
 * arguments swapped.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WeaponUpgradeCostsCurrentWeaponPartsStateListenerSystems : Systems
    {
        public WeaponUpgradeCostsCurrentWeaponPartsStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWeaponUpgradeCostsCurrentWeaponPartsStateListenerOnChangeSystem(
                uIContext, uiContext2));
            Add(new CallWeaponUpgradeCostsCurrentWeaponPartsStateListenerInitializeSystem(
                uiContext2, uIContext));
        }
    }
}
