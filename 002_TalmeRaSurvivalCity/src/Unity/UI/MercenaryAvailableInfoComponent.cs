/*
 * Non-unique field-less flag tagged with the state-listener attribute, carried by any number of
 * entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class MercenaryAvailableInfoComponent : IComponent {

 }
}
