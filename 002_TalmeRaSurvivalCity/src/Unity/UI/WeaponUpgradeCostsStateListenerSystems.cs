/*
 * Combines the upgrade-cost change notifier with the initialize system that gives new listeners
 * the current level and costs.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WeaponUpgradeCostsStateListenerSystems : Systems
  {
    public WeaponUpgradeCostsStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
    {
      Add(new NotifyWeaponUpgradeCostsStateListenerOnChangeSystem(coreContext, uiContext2));
      Add(new CallWeaponUpgradeCostsStateListenerInitializeSystem(uiContext2, coreContext));
    }
  }
}
