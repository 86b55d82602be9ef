/*
 * Shows the currency price for buying resources and whether the player can pay it, and turns the
 * confirm and cancel buttons into action entities. The listener entity is reused or created in
 * Init and destroyed in CleanUp, which also resets the stored id.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuyResourcesUI : UIMenu, IBuyResourcesInfoUniqueStateListener
    {
        public CostsViews requiredCurrencyViews;
        public BoolViews hasEnoughCurrencyViews;
        private UIEntityId listenerEntityId;

        protected override void Init()
        {
            requiredCurrencyViews.Clear();
            hasEnoughCurrencyViews.Clear();

            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }

            listener.AddBuyResourcesInfoUniqueStateListener(this);
        }

        protected override void CleanUp()
        {
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            listener.Destroy();
            listenerEntityId = UIEntityId.Empty;
        }

        public void OnConfirmBuyResourceClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmBuyResourcesAction = true;
        }

        public void OnCancelBuyResourcesClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelBuyResourcesAction = true;
        }

        public void BuyResourcesInfoChanged(CurrencyConfig newRequiredCurrency)
        {
            // Costs carry only the currency; the resource part stays at its default.
            requiredCurrencyViews.Value = new Costs
            {
                currency = newRequiredCurrency,
                resource = default(ResourceConfig)
            };

            // Only gold is compared against the player's gold. Without a player-currencies entity
            // the result is true. E.g. 50 gold required against 40 held gives false, and 40
            // against 40 gives true.
            hasEnoughCurrencyViews.Value = UnityContexts.SharedInstance.Contexts.core.isPlayerCurrencies
                ? newRequiredCurrency.gold <= UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.gold.amount
                : true;
        }

        public void BuyResourcesInfoRemoved()
        {
        }
    }
}
