/*
 * Groups the change system and the new-listener system for the weapon-parts amount. State is read
 * from the first context and listeners from the second, hence the flipped argument order.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WeaponUpgradeCostsWeaponPartsStateListenerSystems : Systems
    {
        public WeaponUpgradeCostsWeaponPartsStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWeaponUpgradeCostsWeaponPartsStateListenerOnChangeSystem(
                uIContext, uiContext2));
            Add(new CallWeaponUpgradeCostsWeaponPartsStateListenerInitializeSystem(
                uiContext2, uIContext));
        }
    }
}
