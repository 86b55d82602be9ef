/*
 * Holds one int on a non-unique UI-context entity, without an index.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class ShopLootCaseOrderComponent : IComponent {

  public int value;
 }
}
