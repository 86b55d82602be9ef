/*
 * Shows the currency needed for a currency purchase and turns the confirm and cancel buttons into
 * action entities. Init clears the cost view and registers for purchase-info updates on a reused
 * or newly created UI entity; CleanUp destroys that entity and resets its id.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyCurrencyUI : UIMenu, IBuyCurrencyInfoUniqueStateListener
    {
        public CostsViews requiredCurrencyViews;
        private UIEntityId listenerEntityId;

        protected override void Init()
        {
            requiredCurrencyViews.Clear();

            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }

            listener.AddBuyCurrencyInfoUniqueStateListener(this);
        }

        protected override void CleanUp()
        {
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            listener.Destroy();
            listenerEntityId = UIEntityId.Empty;
        }

        public void OnConfirmBuyCurrencyClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmBuyCurrencyAction = true;
        }

        public void OnCancelBuyCurrencyClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelBuyCurrencyAction = true;
        }

        public void BuyCurrencyInfoChanged(CurrencyConfig newRequiredCurrency)
        {
            // The costs view takes a full Costs value, so the required currency is wrapped with a
            // default resource part and only the currency portion carries values.
            requiredCurrencyViews.Value = new Costs
            {
                currency = newRequiredCurrency,
                resource = default(ResourceConfig)
            };
        }

        /// <summary>
        /// Removal keeps the last cost shown until the next Init clears it.
        /// </summary>
        public void BuyCurrencyInfoRemoved()
        {
        }
    }
}
