/*
 * Unique UI-context component holding a display name and a level; only one such entity can exist.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class SwitchFacebookAccountUIInfoComponent : IComponent {

  public string displayName;
  public int level;
 }
}
