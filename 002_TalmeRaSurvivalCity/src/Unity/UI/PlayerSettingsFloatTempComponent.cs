/*
 * Holds a second float beside the Save variant on a UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsFloatTempComponent : IComponent {

  public float value;
 }
}
