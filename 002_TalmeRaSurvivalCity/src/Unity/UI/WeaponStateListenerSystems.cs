/*
 * Pairs the reactive weapon notifier for later changes with the initialize system that sends
 * current weapon state to new listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WeaponStateListenerSystems : Systems
  {
    public WeaponStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
    {
      Add(new NotifyWeaponStateListenerOnChangeSystem(coreContext, uiContext2));
      Add(new CallWeaponStateListenerInitializeSystem(uiContext2, coreContext));
    }
  }
}
