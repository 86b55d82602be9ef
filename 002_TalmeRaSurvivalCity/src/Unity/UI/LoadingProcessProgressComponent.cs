/*
 * Unique UI-context component storing one float progress value; the component itself enforces no
 * range.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class LoadingProcessProgressComponent : IComponent {

  public float progress;
 }
}
