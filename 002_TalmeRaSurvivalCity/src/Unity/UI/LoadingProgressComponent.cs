/*
 * Non-unique float progress component, so several UI-context entities can each hold their own
 * value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class LoadingProgressComponent : IComponent {

  public float progress;
 }
}
