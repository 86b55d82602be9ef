/*
 * Opens the shop on its treasure category when the gold counter is clicked, by creating two action
 * entities: one that opens the shop and one flagged as the gold action.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GoldCountUIBehaviour : MonoBehaviour
    {
        public void OnShopMenuGoldClicked()
        {
			UnityContexts.SharedInstance.Action.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
			UnityContexts.SharedInstance.Action.CreateEntity().isShopMenuGoldAction = true;			
        }
    }
}
