/*
 * Unique field-less flag in the UI context, held by at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 public class DeclinedSocialConnectComponent : IComponent {

 }
}
