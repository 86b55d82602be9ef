/*
 * Close creates an action-context entity flagged to close the loot case shop menu.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ShopLootCasesMenuUI : UIMenu
	{
		public void Close()
		{
			var actionEntity = UnityContexts.SharedInstance.Action.CreateEntity();
			actionEntity.isCloseShopLootCasesAction = true;
		}
	}
}
