/*
 * Drives one currency-shop entry that is either an in-app gem product or a gold package, depending
 * on which state arrives. InitializeListener registers state listeners keyed to the item's meta
 * entity, plus a gem listener on the player currencies entity; the callbacks fill the views and
 * the productId and goldPackageTemplateId fields. OnBuyGold reads those fields: an in-app buy
 * creates a UI purchase entity and attaches seven purchase listeners that confirmation or failure
 * remove again, while a gold-package buy only emits a purchase-item action. Order changes re-sort
 * the item among its siblings.
 */
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine.Serialization;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CurrencyShopItemUI : MetaSortedEntityStateView<CurrencyShopItemUI>, IInAppPurchaseProductStateListener, IGemPurchaseProductStateListener, IInAppPurchaseStoreDataStateListener, IInAppPurchaseProductShopDataStateListener, IPurchaseStateListener, IPurchaseConfirmedStateListener, IPurchaseFailedStateListener, IPurchaseInitializedStateListener, IPurchaseInitializingStateListener, IPurchasePendingStateListener, IPurchaseRequestedStateListener, ICurrencyShopItemStateListener, IGoldPackageBalanceValuesStateListener, IGemStateListener
    {
        public StringViews TitleViews;
        /// <summary>
        /// Data serialized under the name GoldAmountViews loads into this field.
        /// </summary>
        [FormerlySerializedAs("GoldAmountViews")]
        public IntViews GemAmountViews;
        public IntViews GoldAmountViews;
        public BoolViews IsGemPurchaseViews;
        public BoolViews IsGoldPackageViews;
        public StringViews GoldPackageIdViews;
        public CostsViews CostsViews;
        public StringViews PriceViews;
        public StringViews VisualizationIdViews;
        public StringViews VirtualGoodIdViews;
        public TriggerViews PurchaseStartedTriggerViews;
        public TriggerViews PurchaseSuccessfulTriggerViews;
        public TriggerViews PurchaseFailedTriggerViews;
        public TriggerViews PurchaseEndedTriggerViews;
        public BoolViews CanAffordGoldPackageViews;

        /// <summary>
        /// Non-empty only while an in-app product is known; OnBuyGold checks it before the gold
        /// package, so it takes precedence if both are set.
        /// </summary>
        private string productId;
        /// <summary>
        /// Sort key read by CompareTo; write it through Order so the sibling order is refreshed.
        /// </summary>
        private int order;
        /// <summary>
        /// UI entity of the in-app purchase in flight; set back to Empty once it is confirmed or
        /// fails.
        /// </summary>
        private UIEntityId purchaseEntityId;
        /// <summary>
        /// Set only while gold-package balance values exist; Empty means the item is not a gold
        /// package.
        /// </summary>
        private TemplateId goldPackageTemplateId;

        public int Order
        {
            get { return order; }
            set
            {
                // The value is stored before UpdateSorting so the re-sort compares with the new
                // order.
                order = value;
                UpdateSorting();
            }
        }

        public void OnBuyGold()
        {
            if (!string.IsNullOrEmpty(productId))
            {
                PurchaseStartedTriggerViews.Trigger();

                // Each in-app buy gets its own UI entity; the action and the purchase listeners
                // are both keyed to its id, linking the store result back to this item.
                var purchaseEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                purchaseEntityId = purchaseEntity.id.value;

                UnityContexts.SharedInstance.Action.CreateEntity().AddStartInAppPurchaseAction(purchaseEntityId, productId);

                // Listeners are attached with Replace, so pressing again before the first purchase
                // ends retargets them to the newer purchase entity.
                AddPurchaseListeners(purchaseEntityId);
                return;
            }

            // Reached only when no product id is set; with neither id set the click does nothing.
            if (goldPackageTemplateId != TemplateId.Empty)
            {
                var itemEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                // The item entity carries this view's RawValue so the purchase-item action can
                // tell which package was chosen.
                itemEntity.AddGoldPackageItem(RawValue);
                
                // Unlike the in-app path, no purchase listeners are added here, so the purchase
                // triggers do not fire for gold packages.
                UnityContexts.SharedInstance.Action.CreateEntity().AddPurchaseItemAction(itemEntity.id.value, ConfirmPurchaseItemType.GoldPackage);
            }
        }

        private void AddPurchaseListeners(UIEntityId purchaseEntityId_)
        {
            // All seven listeners sit on the base view's listener entity and are keyed to the
            // purchase entity, not to the shop item.
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            uiEntity.ReplacePurchaseStateListener(purchaseEntityId_, this);
            uiEntity.ReplacePurchaseConfirmedStateListener(purchaseEntityId_, this);
            uiEntity.ReplacePurchaseFailedStateListener(purchaseEntityId_, this);
            uiEntity.ReplacePurchaseInitializedStateListener(purchaseEntityId_, this);
            uiEntity.ReplacePurchaseInitializingStateListener(purchaseEntityId_, this);
            uiEntity.ReplacePurchasePendingStateListener(purchaseEntityId_, this);
            uiEntity.ReplacePurchaseRequestedStateListener(purchaseEntityId_, this);
        }

        private void RemovePurchaseListeners()
        {
            // Can be null because of Menu exiting.
            var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity != null)
                if (listenerEntity.hasPurchaseStateListener)
                {
                    listenerEntity.RemovePurchaseStateListener();
                    listenerEntity.RemovePurchaseConfirmedStateListener();
                    listenerEntity.RemovePurchaseFailedStateListener();
                    listenerEntity.RemovePurchaseInitializedStateListener();
                    listenerEntity.RemovePurchaseInitializingStateListener();
                    listenerEntity.RemovePurchasePendingStateListener();
                    listenerEntity.RemovePurchaseRequestedStateListener();
                }
        }

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            // Replace rather than Add lets the same listener entity be initialized again without
            // failing on an existing component.
            listener.ReplaceInAppPurchaseProductStateListener(identifier, this);
            listener.ReplaceGemPurchaseProductStateListener(identifier, this);
            listener.ReplaceInAppPurchaseStoreDataStateListener(identifier, this);
            listener.ReplaceInAppPurchaseProductShopDataStateListener(identifier, this);
            
            listener.ReplaceCurrencyShopItemStateListener(identifier, this);

            listener.ReplaceGoldPackageBalanceValuesStateListener(identifier, this);

            // Gem changes are watched on the player currencies entity rather than the item, so
            // affordability is rechecked when the balance moves; that entity must exist at setup.
            listener.ReplaceGemStateListener(UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.id.value, this);
        }
        
        void IInAppPurchaseProductShopDataStateListener.InAppPurchaseProductShopDataRemoved()
        {
            // Clears only the two labels this callback sets; the template and virtual-good ids are
            // not used here.
            VisualizationIdViews.Value = string.Empty;
            TitleViews.Value = string.Empty;
        }

        void IInAppPurchaseProductShopDataStateListener.InAppPurchaseProductShopDataChanged(TemplateId newTemplateId, string newVirtualGoodId, string newTitleId, string newVisualizationId)
        {
            VisualizationIdViews.Value = newVisualizationId;
            TitleViews.Value = newTitleId;
        }

        void IGoldPackageBalanceValuesStateListener.GoldPackageBalanceValuesChanged(TemplateId newGoldPackageTemplateId, GoldPackageBalanceValues newValue)
        {
            // Storing the template id enables the gold-package path in OnBuyGold when no product
            // id is set.
            goldPackageTemplateId = newGoldPackageTemplateId;
            IsGoldPackageViews.Value = true;
            GoldPackageIdViews.Value = newGoldPackageTemplateId.value;
            GoldAmountViews.Value = newValue.meta.amount;
            CostsViews.Value = newValue.meta.costs;
            VisualizationIdViews.Value = newValue.meta.visualizationId;
            TitleViews.Value = newValue.meta.titleId;
            
            // Affordability is computed here from the package costs and recomputed in GemChanged
            // from the costs left in CostsViews.
            CanAffordGoldPackageViews.Value = Singletons.CurrenciesAndResourcesService.LessOrEqualThanMax(newValue.meta.costs);
        }

        void IGoldPackageBalanceValuesStateListener.GoldPackageBalanceValuesRemoved()
        {
            // An Empty template id makes OnBuyGold skip the gold-package path.
            goldPackageTemplateId = TemplateId.Empty;
            IsGoldPackageViews.Value = false;
            GoldPackageIdViews.Value = string.Empty;
            GoldAmountViews.Value = 0;
            CostsViews.Value = Costs.Empty;
            VisualizationIdViews.Value = string.Empty;
            TitleViews.Value = string.Empty;
        }

        void ICurrencyShopItemStateListener.CurrencyShopItemChanged(int newOrder)
        {
            // Going through Order triggers the re-sort.
            Order = newOrder;
        }

        void ICurrencyShopItemStateListener.CurrencyShopItemRemoved()
        {
            // A removed item sorts as order 0.
            Order = 0;
        }

        #region IInAppPurchaseProductStateListener

        public void InAppPurchaseProductChanged(string newId)
        {
            VirtualGoodIdViews.Value = newId;
            // A non-empty id makes OnBuyGold start an in-app purchase.
            productId = newId;
            IsGemPurchaseViews.Value = true;
        }

        public void InAppPurchaseProductRemoved()
        {
            VirtualGoodIdViews.Value = string.Empty;
            // An empty id, like the null set in CleanUp, fails the IsNullOrEmpty check in
            // OnBuyGold.
            productId = string.Empty;
            IsGemPurchaseViews.Value = false;
        }

        #endregion

        #region IGemPurchaseProductStateListener

        public void GemPurchaseProductChanged(int newGemAmount)
        {
            GemAmountViews.Value = newGemAmount;
        }

        public void GemPurchaseProductRemoved()
        {
            GemAmountViews.Value = 0;
        }

        #endregion

        #region IInAppPurchaseStoreDataStateListener

        public void InAppPurchaseStoreDataChanged(string newLocalizedPrizeString, bool newEnabled, bool newAvailableToPurchase)
        {
            // Only the localized price is used; the enabled and available flags are ignored.
            PriceViews.Value = newLocalizedPrizeString;
        }

        public void InAppPurchaseStoreDataRemoved()
        {
            PriceViews.Value = string.Empty;
        }

        #endregion

        public void PurchaseChanged(MetaEntityId newProductEntityId)
        {
        }

        public void PurchaseRemoved()
        {
        }

        #region IPurchaseConfirmedStateListener

        public void IsPurchaseConfirmedChanged(bool newValue)
        {
            // A false value is ignored; only true ends the purchase, firing the ended trigger
            // before the successful one.
            if (newValue)
            {
                PurchaseEndedTriggerViews.Trigger();
                PurchaseSuccessfulTriggerViews.Trigger();
                RemovePurchaseListeners();
                purchaseEntityId = UIEntityId.Empty;
            }
        }

        #endregion

        #region IPurchaseFailedStateListener

        public void PurchaseFailedChanged(PurchaseFailureReasonType newReason)
        {
            // Any failure reason ends the purchase the same way, firing ended before failed, and
            // the reason itself is not shown.
            PurchaseEndedTriggerViews.Trigger();
            PurchaseFailedTriggerViews.Trigger();
            // Removing the listeners stops later state changes of the finished purchase from
            // reaching this item.
            RemovePurchaseListeners();
            purchaseEntityId = UIEntityId.Empty;
        }

        public void PurchaseFailedRemoved()
        {
        }

        #endregion

        #region IPurchaseInitializedStateListener

        public void PurchaseInitializedChanged(string newTransactionId, string newReceipt, string newIsoCurrencyCode, decimal newLocalizedPrice)
        {
        }

        public void PurchaseInitializedRemoved()
        {
        }

        #endregion

        #region IPurchaseInitializingStateListener

        public void IsPurchaseInitializingChanged(bool newValue)
        {
        }

        #endregion

        #region IPurchasePendingStateListener

        public void IsPurchasePendingChanged(bool newValue)
        {
        }

        #endregion

        #region IPurchaseRequestedStateListener

        public void IsPurchaseRequestedChanged(bool newValue)
        {
        }

        #endregion

        public override int CompareTo(CurrencyShopItemUI other)
        {
            // Ascending by Order, so order 1 sorts before 3; equal orders compare as 0.
            return Order.CompareTo(other.Order);
        }

        protected override void CleanUp()
        {
            TitleViews.Clear();
            GemAmountViews.Clear();
            PriceViews.Clear();
            VisualizationIdViews.Clear();
            VirtualGoodIdViews.Clear();
            PurchaseStartedTriggerViews.Clear();
            PurchaseSuccessfulTriggerViews.Clear();
            PurchaseFailedTriggerViews.Clear();
            PurchaseEndedTriggerViews.Clear();
            GoldAmountViews.Clear();
            GoldPackageIdViews.Clear();
            IsGoldPackageViews.Clear();
            IsGemPurchaseViews.Clear();
            CostsViews.Clear();
            // Null and empty both count as no product in OnBuyGold.
            productId = null;
            goldPackageTemplateId = TemplateId.Empty;

            CanAffordGoldPackageViews.Clear();
        }

        public void GemChanged(int newAmount)
        {
            // Only gold packages are rechecked; newAmount is unused and the costs come from
            // CostsViews, i.e. the costs last set in GoldPackageBalanceValuesChanged.
            if (IsGoldPackageViews.Value)
                CanAffordGoldPackageViews.Value =
                    Singletons.CurrenciesAndResourcesService.LessOrEqualThanMax(CostsViews.Value);
        }

        public void GemRemoved()
        {
        }
    }
}
