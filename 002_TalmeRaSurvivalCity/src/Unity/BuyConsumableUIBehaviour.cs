using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The buy dialog of one consumable class. Its buttons only raise actions: buy with the amount
    /// chosen in the dialog, plus and minus by one, and close.
    /// </summary>
    public class BuyConsumableUIBehaviour : MonoBehaviour
    {
        public ConsumableClass consumableClass;

        /// <summary>
        /// Nothing is bought while the dialog holds no amount.
        /// </summary>
        public void OnBuyClick()
        {
            var buyConsumableUIEntity = UnityContexts.SharedInstance.UI.GetEntityWithBuyConsumableUI(consumableClass);
            if (buyConsumableUIEntity != null && buyConsumableUIEntity.hasBuyConsumableAmount)
            {
                UnityContexts.SharedInstance.Action.CreateEntity().AddBuyConsumableAction(consumableClass, buyConsumableUIEntity.buyConsumableAmount.value);
            }
        }

        public void OnIncreaseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddIncreaseBuyConsumableUIAmount(consumableClass, 1);
        }

        public void OnDecreaseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddDecreaseBuyConsumableUIAmount(consumableClass, 1);
        }

        public void OnCloseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddCloseBuyConsumableUIAction(consumableClass);
        }
    }
}
