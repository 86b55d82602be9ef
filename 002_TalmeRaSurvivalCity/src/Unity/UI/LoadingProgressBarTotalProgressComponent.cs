/*
 * Unique UI-context component holding a float progress value; no range is enforced by the
 * component.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class LoadingProgressBarTotalProgressComponent : IComponent {

  public float progress;
 }
}
