/*
 * Menu whose only behaviour is the close button, which creates an action entity flagged to cancel
 * the gold shop menu.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CurrencyShopMenuUI : UIMenu
    {
        public void OnCloseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelShopMenuGoldAction = true;
        }
    }
}
