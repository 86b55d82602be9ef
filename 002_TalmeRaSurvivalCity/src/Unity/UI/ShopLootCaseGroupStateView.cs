/*
 * Keeps one ShopLootCaseUI for each UI entity with a loot case component under itemParent, ordered
 * by each entity's shopLootCaseOrder value.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopLootCaseGroupStateView : UIEntityGroupStateView<ShopLootCaseUI>, IShopLootCaseEventListener
	{
		#region Unity properties

		public Transform itemParent;

		#endregion

		protected override Entitas.IMatcher<UIEntity> GetMatcher()
		{
			return UIMatcher.ShopLootCase;
		}

		protected override void InitializeListener(UIEntity listener)
		{
			listener.AddShopLootCaseEventListener(this);
		}

		void IShopLootCaseEventListener.ShopLootCaseAddedOrRemoved(ICollection<UIEntityId> uIEntities)
		{
			base.ComponentAddedOrRemoved(uIEntities);
		}

		protected override void AdjustStateViewAfterSetup(ShopLootCaseUI go)
		{
			base.AdjustStateViewAfterSetup(go);

			var count = go.transform.parent.transform.childCount;
			// One insertion-sort step. Starting beside the last child, the new view moves ahead of
			// each earlier sibling with a larger order and stops at the first one that is not
			// larger, so equal orders keep arrival order. Example: orders 1, 3, 5 plus a new 2 at
			// the end; it moves past 5 and 3 and stops at 1. Every sibling needs a ShopLootCaseUI
			// whose entity has shopLootCaseOrder.
			for (var i = count - 1; i > 0; i--)
			{
				var otherViewStateToCheck = go.transform.parent.GetChild(i-1).GetComponent<ShopLootCaseUI>();
				var otherViewStateToCheckEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(otherViewStateToCheck.RawValue);
				var otherViewStateOrder = otherViewStateToCheckEntity.shopLootCaseOrder.value;

				var viewStateToSortEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(go.RawValue);
				var viewStateToSortOrder = viewStateToSortEntity.shopLootCaseOrder.value;

				if (otherViewStateOrder > viewStateToSortOrder)
				{
					go.transform.SetSiblingIndex(otherViewStateToCheck.transform.GetSiblingIndex());
				}
				else
				{
					break;
				}
			}
		}

		protected override Transform UseAsParent { get { return this.itemParent; } }
	}
}
