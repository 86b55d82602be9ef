/*
 * Entitas component tagged ActionAttribute that carries one ShopMenuCategoryItemType value, unset
 * until a caller assigns it.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class SelectShopMenuCategoryItemActionComponent : Entitas.IComponent
	{
		public TalmeRa.SurvivalCity.ShopMenuCategoryItemType type;

		public SelectShopMenuCategoryItemActionComponent()
		{}
	}
}
