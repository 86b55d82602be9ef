/*
 * Non-unique UI-context component holding a CurrencyConfig value, tagged with the state-listener
 * attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 public class MercenaryCostsInfoComponent : IComponent {

  public TalmeRa.SurvivalCity.SVShared.CurrencyConfig value;
 }
}
