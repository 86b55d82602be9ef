/*
 * String key under its own primary entity index, so each int key belongs to at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class PlayerSettingsIntKeyComponent : IComponent {

  [PrimaryEntityIndex]
  public string value;
 }
}
