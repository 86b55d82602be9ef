/*
 * Shows a daily offer in a confirm-purchase dialog and follows the purchase through to the server
 * response. InitializeListener stores the UI listener entity and subscribes to the offer info
 * state. Each change to that state fills the item, amount and cost views and the affordability
 * flag. Purchase subscribes to the buy response on the same entity and connects the base class
 * cancel listener. The first response undoes both subscriptions and fires the success trigger, so
 * InitializeListener must run before Purchase.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DailyOfferItemPurchaseView : ItemPurchaseBaseView,
    IConfirmPurchaseDailyOfferInfosStateListener,
    IBuyDailyOfferResponseCommandGroupEventListener
    {
        public IntViews DailyOfferMinAmountViews, DailyOfferMaxAmountViews;
        public StringViews DailyOfferItemGroupViews,DailyOfferItemQualityViews;
        public IntViews DailyOfferItemTypeViews;
        public StringViews DailyOfferItemTemplateIdViews;
        public CostsViews DailyOfferCostsViews;

        /// <summary>
        /// The id is stored first because Purchase and the response handler look the entity up
        /// again by it. The views are cleared before subscribing so values from an earlier offer do
        /// not linger.
        /// </summary>
        public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
            listenerEntityId = listener.id.value;
            ClearViews();
            listener.AddConfirmPurchaseDailyOfferInfosStateListener(identifier, this);
        }

        public override void ClearViews()
        {
            DailyOfferMinAmountViews.Clear();
            DailyOfferMaxAmountViews.Clear();
            DailyOfferItemGroupViews.Clear();
            DailyOfferItemQualityViews.Clear();
            DailyOfferItemTypeViews.Clear();
            DailyOfferItemTemplateIdViews.Clear();
            DailyOfferCostsViews.Clear();
        }

        /// <summary>
        /// If the stored id no longer resolves (OnDisable in the base class resets it to Empty), no
        /// response subscription is added, yet the started trigger still fires.
        /// </summary>
        public override void Purchase()
        {
            var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenEntity != null) listenEntity.AddBuyDailyOfferResponseCommandGroupEventListener(this);
            ConnectCancelListener();
            PurchaseStartedViews.Trigger();
        }
        public void ConfirmPurchaseDailyOfferInfosChanged(int newSlotIndex, RewardBagBalanceValues newItem, Costs newPrice)
        {
            DailyOfferItemGroupViews.Value = newItem.itemId.group.ToString();
            DailyOfferItemTemplateIdViews.Value = newItem.itemId.templateId;
            DailyOfferItemTypeViews.Value = newItem.itemId.type;
            DailyOfferCostsViews.Value = newPrice;
            DailyOfferMinAmountViews.Value = newItem.minAmount;
            DailyOfferMaxAmountViews.Value = newItem.maxAmount;
            DailyOfferItemQualityViews.Value = newItem.quality.ToString();

            // Affordability is worked out again from the new price on every change, so a price
            // update can turn the flag on or off.
            SetHasEnoughCurrency(newPrice);
        }

        public void ConfirmPurchaseDailyOfferInfosRemoved()
        {
        }

        /// <summary>
        /// Removing the group listener stops later responses from firing success again. It also
        /// lets the next Purchase call Add again, since Entitas Add throws when the entity already
        /// has that component.
        /// </summary>
        public void BuyDailyOfferResponseCommandAdded(CommandEntityId entityId,
          BuyDailyOfferResponseCommandComponent component)
        {
          // The has-check keeps a response that arrives after the listener entity lost its
          // component from throwing on Remove.
          var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
          if (listenEntity != null && listenEntity.hasBuyDailyOfferResponseCommandGroupEventListener)
            listenEntity.RemoveBuyDailyOfferResponseCommandGroupEventListener();
          DisconnectCancelListener();
          PurchaseSuccessfulViews.Trigger();
        }

        public void BuyDailyOfferResponseCommandRemoved(CommandEntityId entityId, 
          BuyDailyOfferResponseCommandComponent component)
        {
        }
    }
}
