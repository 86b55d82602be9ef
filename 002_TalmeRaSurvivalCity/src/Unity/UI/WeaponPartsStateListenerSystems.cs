/*
 * Groups the weapon-parts reactive notifier, which reports later changes, with the initialize
 * system that gives new listeners the current amount.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WeaponPartsStateListenerSystems : Systems
  {
    public WeaponPartsStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
    {
      Add(new NotifyWeaponPartsStateListenerOnChangeSystem(coreContext, uiContext2));
      Add(new CallWeaponPartsStateListenerInitializeSystem(uiContext2, coreContext));
    }
  }
}
