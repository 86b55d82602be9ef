/*
 * Holds a second int beside the Save variant on a UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsIntTempComponent : IComponent {

  public int value;
 }
}
