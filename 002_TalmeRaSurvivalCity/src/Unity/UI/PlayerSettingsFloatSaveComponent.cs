/*
 * Holds a float on a UI-context entity, separate from the Temp variant.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsFloatSaveComponent : IComponent {

  public float value;
 }
}
