/*
 * Runs the confirm-purchase pop-up, which shows one of four item types: daily offer, loot case,
 * mercenary or gold package. On Init it clears all views and registers on its own UI listener
 * entity for the confirm-purchase info. When that info changes, the flag for the matching type is
 * set and the matching purchase view is bound. The chosen type is kept, so a purchase click goes
 * to that view before a confirm action is raised. CleanUp destroys the listener entity, so each
 * Init starts from a fresh registration.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ConfirmPurchaseItemPopUpBehaviour : UIMenu, IConfirmPurchaseUIInfoUniqueStateListener
    {
        [View(UIBindingNames.IsDailyOfferType)]
        public BoolViews isDailyOfferViews;

        [View(ConfirmPurchaseItemPopUpBindingNames.DailyOfferView)]
        public DailyOfferItemPurchaseView dailyOfferPurchaseView;

        [View(UIBindingNames.IsLootCaseType)]
        public BoolViews isLootCaseViews;

        [View(ConfirmPurchaseItemPopUpBindingNames.LootCaseView)]
        public LootCaseItemPurchaseView lootCasePurchaseView;

        [View(UIBindingNames.IsMercenaryType)]
        public BoolViews isMercenaryViews;

        [View(ConfirmPurchaseItemPopUpBindingNames.MercenaryView)]
        public MercenaryItemPurchaseView mercenaryPurchaseView;

        [View(UIBindingNames.IsGoldPackageType)]
        public BoolViews isGoldPackageViews;

        [View(ConfirmPurchaseItemPopUpBindingNames.GoldPackageView)]
        public GoldPackageItemPurchaseView goldPackagePurchaseView;
        
        /// <summary>
        /// Set only by ConfirmPurchaseUIInfoChanged and read by OnPurchaseClick; until a change
        /// arrives it holds the enum's default value.
        /// </summary>
        private ConfirmPurchaseItemType currentItemType;
        /// <summary>
        /// Id of the UI entity this pop-up listens through. CleanUp sets it to Empty, and Init
        /// creates a new entity whenever the lookup by this id finds none.
        /// </summary>
        private TalmeRa.SurvivalCity.SVShared.UIEntityId listenerEntityId;

        protected override void Init()
        {
            base.Init();
            isDailyOfferViews.Clear();
            dailyOfferPurchaseView.ClearViews();
            isLootCaseViews.Clear();
            lootCasePurchaseView.ClearViews();
            isMercenaryViews.Clear();
            mercenaryPurchaseView.ClearViews();
            isGoldPackageViews.Clear();
            goldPackagePurchaseView.ClearViews();

            // An entity left from an earlier Init is reused; otherwise a new one is created and
            // its id is kept.
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }

            listener.AddConfirmPurchaseUIInfoUniqueStateListener(this);
        }

        protected override void CleanUp()
        {
            base.CleanUp();
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener != null)
            {
                // Destroying the entity takes the listener component added in Init with it.
                listener.Destroy();
            }
            listenerEntityId = TalmeRa.SurvivalCity.SVShared.UIEntityId.Empty;
        }

        public void OnPurchaseClick()
        {
            // The selected purchase view acts first, and then the confirm action is raised. A type
            // outside the four cases only raises the confirm action.
            switch (currentItemType)
            {
                case ConfirmPurchaseItemType.DailyOffer:
                    dailyOfferPurchaseView.Purchase();
                    break;
                case ConfirmPurchaseItemType.LootCase:
                    lootCasePurchaseView.Purchase();
                    break;
                case ConfirmPurchaseItemType.Mercenary:
                    mercenaryPurchaseView.Purchase();
                    break;
                case ConfirmPurchaseItemType.GoldPackage:
                    goldPackagePurchaseView.Purchase();
                    break;
            }
            
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmPurchaseItemAction = true;
        }

        public void OnCancelClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelPurchaseItemAction = true;
        }

        public void ConfirmPurchaseUIInfoChanged(ConfirmPurchaseItemType newItemType)
        {
            UIEntity coreListener = UnityContexts.SharedInstance.UI.confirmPurchaseUIInfoEntity;
            UIEntity listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

            // Nothing happens unless both the unique info entity and this pop-up's listener entity
            // exist; in that case currentItemType keeps its previous value.
            if (coreListener != null && listenerEntity != null)
            {
                switch (newItemType)
                {
                    case ConfirmPurchaseItemType.DailyOffer:
                        isDailyOfferViews.Value = true;
                        // Each purchase view receives the info entity's id and this pop-up's
                        // listener entity, so it is bound to the same pair of entities as the
                        // pop-up.
                        dailyOfferPurchaseView.InitializeListener(coreListener.id.value, listenerEntity);
                        break;
                    case ConfirmPurchaseItemType.LootCase:
                        isLootCaseViews.Value = true;
                        lootCasePurchaseView.InitializeListener(coreListener.id.value, listenerEntity);
                        break;
                    case ConfirmPurchaseItemType.Mercenary:
                        isMercenaryViews.Value = true;
                        mercenaryPurchaseView.InitializeListener(coreListener.id.value, listenerEntity);
                        break;
                    case ConfirmPurchaseItemType.GoldPackage:
                        isGoldPackageViews.Value = true;
                        goldPackagePurchaseView.InitializeListener(coreListener.id.value, listenerEntity);
                        break;
                }

                currentItemType = newItemType;
            }
        }

        public void ConfirmPurchaseUIInfoRemoved()
        {
        }
    }
}
