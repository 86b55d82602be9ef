/*
 * Defenses shop menu whose close and back buttons both hide it by clearing the UI context's
 * defenses flag.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ShopMenuDefensesUIBehaviour : UIMenu
	{
		public void OnCloseClick()
		{
			UnityContexts.SharedInstance.UI.isShopMenuDefensesUI = false;
		}

		public void OnBackClick()
		{
			UnityContexts.SharedInstance.UI.isShopMenuDefensesUI = false;
		}
	}
}
