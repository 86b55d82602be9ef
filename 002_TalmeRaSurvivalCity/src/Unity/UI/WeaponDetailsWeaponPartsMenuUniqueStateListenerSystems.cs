/*
 * Bundles the change system and the new-listener system for the weapon-parts menu flag. State
 * comes from the first context and listeners from the second, hence the swapped arguments.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WeaponDetailsWeaponPartsMenuUniqueStateListenerSystems : Systems
    {
        public WeaponDetailsWeaponPartsMenuUniqueStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWeaponDetailsWeaponPartsMenuUniqueStateListenerOnChangeSystem(uIContext,
                uiContext2));
            Add(new CallWeaponDetailsWeaponPartsMenuUniqueStateListenerInitializeSystem(uiContext2,
                uIContext));
        }
    }
}
