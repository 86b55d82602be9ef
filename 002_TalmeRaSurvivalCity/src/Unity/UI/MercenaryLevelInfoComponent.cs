/*
 * Holds one int on a non-unique UI-context entity, tagged with the state-listener attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class MercenaryLevelInfoComponent : IComponent {

  public int value;
 }
}
