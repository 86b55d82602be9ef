/*
 * Holds one int on a UI-context entity; any number of entities may carry it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class WaitCoreTicksComponent : IComponent {

  public int remainingTicks;
 }
}
