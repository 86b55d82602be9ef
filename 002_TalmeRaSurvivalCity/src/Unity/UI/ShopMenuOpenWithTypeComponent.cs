/*
 * Holds a ShopMenuCategoryItemType without an index, so many entities may share one.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 public class ShopMenuOpenWithTypeComponent : IComponent {

  public TalmeRa.SurvivalCity.ShopMenuCategoryItemType type;
 }
}
