/*
 * Spawns one ShopMenuCategoryItemUI for each UI entity with a shop menu category item component
 * and parents them under menuItemsUIParent. Add or remove events are forwarded to the group base
 * class.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopMenuCategoriesUI : UIEntityGroupStateView<ShopMenuCategoryItemUI>,
		IShopMenuCategoryItemEventListener
	{
		public Transform menuItemsUIParent;

		protected override Entitas.IMatcher<UIEntity> GetMatcher()
		{
			return UIMatcher.ShopMenuCategoryItem;
		}

		protected override void InitializeListener(UIEntity listener)
		{
			listener.AddShopMenuCategoryItemEventListener(this);
		}

		void IShopMenuCategoryItemEventListener.ShopMenuCategoryItemAddedOrRemoved(
			ICollection<UIEntityId> uIEntities)
		{
			base.ComponentAddedOrRemoved(uIEntities);
		}

		protected override Transform UseAsParent
		{
			get { return this.menuItemsUIParent; }
		}
	}
}
