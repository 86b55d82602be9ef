/*
 * Unique field-less UI-context flag; only one entity can carry it at a time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class FacebookConnectedComponent : IComponent {

 }
}
