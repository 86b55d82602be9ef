/*
 * Unique field-less flag in the UI context, carried by at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 public class ResetUIInfoComponent : IComponent {

 }
}
