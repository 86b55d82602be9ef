/*
 * Combines the weapon upgrade level change notifier with the initial-value caller, so one group
 * covers both kinds of listener update.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TotalWeaponUpgradeLevelStateListenerSystems : Systems
    {
        public TotalWeaponUpgradeLevelStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyTotalWeaponUpgradeLevelStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallTotalWeaponUpgradeLevelStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
