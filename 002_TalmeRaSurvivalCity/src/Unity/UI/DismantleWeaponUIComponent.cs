/*
 * Field-less unique flag in the UI context with the state-listener attribute; at most one holder.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [Unique]
 [GenerateStateListenerAttribute]
 public class DismantleWeaponUIComponent : IComponent {

 }
}
