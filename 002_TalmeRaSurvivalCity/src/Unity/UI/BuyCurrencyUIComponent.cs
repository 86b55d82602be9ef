/*
 * Unique field-less UI-context flag, held by at most one entity and tagged with the state-listener
 * attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class BuyCurrencyUIComponent : IComponent {

 }
}
