/*
 * Holds a second bool beside the Save variant on a UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsBoolTempComponent : IComponent {

  public bool value;
 }
}
