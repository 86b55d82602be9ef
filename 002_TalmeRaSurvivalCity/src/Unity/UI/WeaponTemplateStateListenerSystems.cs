/*
 * Combines the template change notifier with the initialize system that gives each new listener
 * the current template value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WeaponTemplateStateListenerSystems : Systems
  {
    public WeaponTemplateStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
    {
      Add(new NotifyWeaponTemplateStateListenerOnChangeSystem(coreContext, uiContext2));
      Add(new CallWeaponTemplateStateListenerInitializeSystem(uiContext2, coreContext));
    }
  }
}
