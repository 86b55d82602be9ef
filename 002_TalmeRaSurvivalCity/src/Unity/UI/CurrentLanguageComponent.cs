/*
 * Unique UI-context component holding the current language as a string; no format is enforced
 * here.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class CurrentLanguageComponent : IComponent {

  public string value;
 }
}
