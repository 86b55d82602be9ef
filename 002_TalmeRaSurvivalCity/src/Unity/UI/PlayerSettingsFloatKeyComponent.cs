/*
 * Primary-indexed string key with its own index, so the same string may also appear as a key of
 * another type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsFloatKeyComponent : IComponent {

  [PrimaryEntityIndex]
  public string value;
 }
}
