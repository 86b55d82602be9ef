/*
 * Main shop menu buttons: the defenses view is opened by setting a UI flag directly, while the
 * other buttons queue action entities for systems elsewhere to handle.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ShopMenuUIBehaviour : MonoBehaviour
	{
		public void OnShopMenuDefensesClick()
		{
			UnityContexts.SharedInstance.UI.isShopMenuDefensesUI = true;
		}

		public void OnShopMenuMercenariesClick()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isShopMenuMercenariesAction = true;
		}
		/// <summary>
		/// When the shop window is not open, an open action on the Treasure category is queued
		/// first, created before the loot cases action in the same call.
		/// </summary>
		public void OnShowLootCasesClick()
		{
			if (!UnityContexts.SharedInstance.UI.isShopMenuWindow)
				UnityContexts.SharedInstance.Action.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);

			UnityContexts.SharedInstance.Action.CreateEntity().isOpenShopLootCasesAction = true;
		}

		public void OnShopMenuGoldClick()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isShopMenuGoldAction = true;
		}
		public void OnCloseClick()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isCloseShopMenuAction = true;
		}
	}
}
