/*
 * Primary entity index on the ShopMenuCategoryItemType, so each category type maps to at most one
 * UI-context entity and a duplicate makes Entitas throw.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI {
 [global::UIAttribute]
 [GenerateStateListenerAttribute]
 [GenerateEventListenerAttribute]
 public class ShopMenuCategoryItemComponent : IComponent {

  [PrimaryEntityIndex]
  public TalmeRa.SurvivalCity.ShopMenuCategoryItemType type;
 }
}
