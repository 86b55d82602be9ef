/*
 * Holds a second string beside the Save variant on a UI-context entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsStringTempComponent : IComponent {

  public string value;
 }
}
