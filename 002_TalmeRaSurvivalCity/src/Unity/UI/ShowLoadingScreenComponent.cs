/*
 * Non-unique field-less flag tagged with the state-listener attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class ShowLoadingScreenComponent : IComponent {

 }
}
