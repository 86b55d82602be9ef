/*
 * Non-unique UI-context component holding a RarityType value, tagged with the state-listener
 * attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class ShopLootCaseRarityComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.RarityType value;
 }
}
