/*
 * Shows a gold package in a confirm-purchase dialog and completes the purchase when the buy
 * message arrives. InitializeListener records the UI listener entity, clears the views and
 * subscribes to the package info state. Changes to that state fill the title, amount, id, cost and
 * visual views and the affordability flag. Purchase adds a group listener for the buy message and
 * connects the base class cancel listener. The message handler removes the group listener,
 * disconnects the cancel listener and fires the success trigger.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GoldPackageItemPurchaseView : ItemPurchaseBaseView,
    IConfirmPurchaseGoldPackageInfosStateListener,
    IBuyGoldPackageMessageGroupEventListener
    {
        public StringViews TitleViews;
        public IntViews GoldAmountViews;
        public StringViews GoldPackageIdViews;
        public CostsViews CostsViews;
        public StringViews VisualizationIdViews;

        public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
            listenerEntityId = listener.id.value;
            ClearViews();
            listener.AddConfirmPurchaseGoldPackageInfosStateListener(identifier, this);
        }

        public override void ClearViews()
        {
            TitleViews.Clear();
            GoldAmountViews.Clear();
            GoldPackageIdViews.Clear();
            CostsViews.Clear();
            VisualizationIdViews.Clear();
        }

        /// <summary>
        /// Both subscriptions are tied to the entity found by listenerEntityId, so this depends on
        /// InitializeListener having run while the view was enabled.
        /// </summary>
        public override void Purchase()
        {
            var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenEntity != null) listenEntity.AddBuyGoldPackageMessageGroupEventListener(this);
            ConnectCancelListener();
            PurchaseStartedViews.Trigger();
        }

        /// <summary>
        /// Unlike the daily offer, this completes on a UI-context buy message rather than a command
        /// response. The has-check lets a repeated message pass without Remove throwing.
        /// </summary>
        public void BuyGoldPackageMessageAdded(UIEntityId entityId, BuyGoldPackageMessageComponent component)
        {
            var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenEntity != null && listenEntity.hasBuyGoldPackageMessageGroupEventListener)
                listenEntity.RemoveBuyGoldPackageMessageGroupEventListener();
            DisconnectCancelListener();
            PurchaseSuccessfulViews.Trigger();
        }

        public void BuyGoldPackageMessageRemoved(UIEntityId entityId, BuyGoldPackageMessageComponent component)
        {
        }

        /// <summary>
        /// The template id's inner string is shown as the package id, and affordability is
        /// recomputed from the new costs.
        /// </summary>
        public void ConfirmPurchaseGoldPackageInfosChanged(TemplateId newTemplateId, int newAmount, Costs newCosts, string newVisualisationId,
            string newTitleId)
        {
            TitleViews.Value = newTitleId;
            GoldAmountViews.Value = newAmount;
            GoldPackageIdViews.Value = newTemplateId.value;
            CostsViews.Value = newCosts;
            VisualizationIdViews.Value = newVisualisationId;
            SetHasEnoughCurrency(newCosts);
        }

        public void ConfirmPurchaseGoldPackageInfosRemoved()
        {
        }
    }
}
