/*
 * Non-unique field-less flag with the state-listener attribute; any UI-context entity may carry
 * it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class LoadingProgressDoneComponent : IComponent {

 }
}
