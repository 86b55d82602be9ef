/*
 * Holds a string on a UI-context entity, separate from the Temp variant.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsStringSaveComponent : IComponent {

  public string value;
 }
}
