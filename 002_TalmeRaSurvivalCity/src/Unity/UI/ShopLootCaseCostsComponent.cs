/*
 * Non-unique UI-context component holding a Costs value, tagged with the state-listener attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class ShopLootCaseCostsComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.Costs value;
 }
}
