/*
 * Unique UI-context component with two independent bool options; both default to false when left
 * unset.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class ReloadAppComponent : IComponent {

  public bool startTutorial;
  public bool reAuthenticate;
 }
}
