/*
 * Unique field-less UI-context flag; Entitas lets at most one entity hold it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class LoadingProcessCompletedComponent : IComponent {

 }
}
