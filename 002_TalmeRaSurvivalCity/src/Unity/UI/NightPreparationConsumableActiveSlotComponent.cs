/*
 * Non-unique component storing a CoreEntityId; no index is declared, so finding entities by this
 * id needs a group or scan.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class NightPreparationConsumableActiveSlotComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.CoreEntityId coreEntityId;
 }
}
