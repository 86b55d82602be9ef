using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The buy dialog of one consumable class. The buy button only raises an action with the
    /// amount chosen in the dialog.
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
    }
}
