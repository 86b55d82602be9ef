/*
 * Bundles the change system and the new-listener system for category types. Both read state from
 * the first context and listeners from the second, which is why the argument order flips between
 * them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WeaponDetailsTypeCategoryMenuItemUIStateListenerSystems : Systems
    {
        public WeaponDetailsTypeCategoryMenuItemUIStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWeaponDetailsTypeCategoryMenuItemUIStateListenerOnChangeSystem(
                uIContext, uiContext2));
            Add(new CallWeaponDetailsTypeCategoryMenuItemUIStateListenerInitializeSystem(
                uiContext2, uIContext));
        }
    }
}
