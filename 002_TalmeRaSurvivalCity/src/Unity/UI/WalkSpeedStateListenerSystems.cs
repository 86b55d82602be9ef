/*
 * Bundles the walk speed notifiers: the reactive system reports later changes, and the initialize
 * system sends the current value to new listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WalkSpeedStateListenerSystems : Systems
  {
    public WalkSpeedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
    {
      Add(new NotifyWalkSpeedStateListenerOnChangeSystem(coreContext, uiContext2));
      Add(new CallWalkSpeedStateListenerInitializeSystem(uiContext2, coreContext));
    }
  }
}
