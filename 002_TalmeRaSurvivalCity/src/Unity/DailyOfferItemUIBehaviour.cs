/*
 * Shows one daily-offer slot: the offered item, its price, redeemed and unavailable flags, and a
 * countdown to the end of the offer day. InitializeListener subscribes to five state streams of
 * one UI entity, and each callback writes its data into the view fields. A slot change re-sorts
 * the item among its siblings by SlotIndex. Update recomputes the countdown every frame from the
 * stored end time, and Purchase sends the current value as a purchase action.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DailyOfferItemUIBehaviour : UISortedEntityStateView<DailyOfferItemUIBehaviour>, IDailyOfferStateListener, IDailyOfferDayStateListener, IDailyOfferRedeemedStateListener, IDailyOfferUnavailableStateListener,
        IDailyOfferSlotStateListener
    {
        public IntViews MinAmountViews;
        public IntViews MaxAmountViews;
        public StringViews ItemGroupViews;
        public StringViews ItemQualityViews;
        public IntViews ItemTypeViews;
        public StringViews ItemTemplateIdViews;

        public BoolViews RedeemedViews;
        public BoolViews UnavailableViews;
        public IntViews RemainingSecondsViews;
        public CostsViews CostsViews;

        public SurvivorLevelInfoUI SurvivorLevelInfoUI;
        
        [Tooltip("remove once the confirm popup is implemented")]
        [Header("deprecated")]
        public TriggerViews PurchaseStartedViews;
        public TriggerViews PurchaseSuccessfulViews;
        public TriggerViews PurchaseCancelledViews;

        private int slotIndex;

        /// <summary>
        /// Each assignment calls the inherited UpdateSorting; the order itself comes from
        /// CompareTo, ascending by slot.
        /// </summary>
        public int SlotIndex
        {
            get => slotIndex;
            set
            {
                slotIndex = value;
                UpdateSorting();

            }
        }

        /// <summary>
        /// UTC second at which the current offer day ends: int.MaxValue until a day arrives, and 0
        /// after DailyOfferDayRemoved.
        /// </summary>
        private int utcSecondsEnd = int.MaxValue;

        public void Purchase()
        {
            // Creates a fresh action entity carrying RawValue and the DailyOffer purchase type;
            // this view's own fields are not changed.
            Unity.UnityContexts.SharedInstance.Action.CreateEntity().AddPurchaseItemAction(RawValue, ConfirmPurchaseItemType.DailyOffer);
        }

        public override int CompareTo(DailyOfferItemUIBehaviour other)
        {
            // Ascending by slot index, so items in slots 2, 0, 1 sort as 0, 1, 2.
            return SlotIndex.CompareTo(other.SlotIndex);
        }

        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            // All five listeners use the same identifier, so they follow one offer entity. Add
            // expects none of these components on the listener entity yet.
            listener.AddDailyOfferStateListener(identifier, this);
            listener.AddDailyOfferDayStateListener(identifier, this);
            listener.AddDailyOfferSlotStateListener(identifier, this);
            listener.AddDailyOfferRedeemedStateListener(identifier, this);
            listener.AddDailyOfferUnavailableStateListener(identifier, this);
        }

        private void Update()
        {
            // Example: with end 1000 and now 940, the countdown shows 60; at now 1100 the result
            // -100 is clamped to 0. While end is still int.MaxValue the difference stays positive,
            // so a large number is shown.
            RemainingSecondsViews.Value = Mathf.Clamp(utcSecondsEnd - (int)Singletons.UtcTimeService.NowInSeconds, 0, int.MaxValue); 
        }

        void IDailyOfferStateListener.DailyOfferChanged(RewardBagBalanceValues newItem, Costs newPrice)
        {
            // Only survivor rewards set up the level info panel. It receives RawValue and the
            // listener entity found through listenerEntityId.
            if (newItem.itemId.group == RewardBagItemGroup.Survivor)
            {
                UIEntity uiEntity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                
                SurvivorLevelInfoUI.SetUp(RawValue, uiEntity);
            }
            
            // Group and quality are enums, so their names are shown as strings.
            ItemGroupViews.Value = newItem.itemId.group.ToString();
            ItemTemplateIdViews.Value = newItem.itemId.templateId;
            ItemTypeViews.Value = newItem.itemId.type;
            CostsViews.Value = newPrice;
            MinAmountViews.Value = newItem.minAmount;
            MaxAmountViews.Value = newItem.maxAmount;
            ItemQualityViews.Value = newItem.quality.ToString();

        }

        void IDailyOfferDayStateListener.DailyOfferDayChanged(int newDayIndex, int newUtcSecondsStart,
            int newUtcSecondsEnd)
        {
            // Only the end time is kept; day index and start time are not used by this view.
            utcSecondsEnd = newUtcSecondsEnd;
        }

        void IDailyOfferDayStateListener.DailyOfferDayRemoved()
        {
            // With an end time of 0 the countdown in Update clamps to 0 straight away.
            utcSecondsEnd = 0;
        }

        void IDailyOfferStateListener.DailyOfferRemoved()
        {
            UIEntity uiEntity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Checked first, because in Entitas removing a component the entity does not have
            // throws.
            if (uiEntity.hasSurvivorLimitReachedUniqueStateListener)
            {
                uiEntity.RemoveSurvivorLimitReachedUniqueStateListener();
            }
            ItemGroupViews.Value = string.Empty;
            ItemTemplateIdViews.Value = string.Empty;
            ItemTypeViews.Value = 0;
            CostsViews.Value = Costs.Empty;
        }

        void IDailyOfferSlotStateListener.DailyOfferSlotChanged(int newSlotNumber)
        {
            SlotIndex = newSlotNumber;
        }

        void IDailyOfferSlotStateListener.DailyOfferSlotRemoved()
        {
            // Removing the slot moves this item to position 0 in the sort order.
            SlotIndex = 0;
        }

        void IDailyOfferRedeemedStateListener.IsDailyOfferRedeemedChanged(bool newValue)
        {
            RedeemedViews.Value = newValue;
        }

        void IDailyOfferUnavailableStateListener.IsDailyOfferUnavailableChanged(bool newValue)
        {
            UnavailableViews.Value = newValue;

        }

        protected override void CleanUp()
        {
            RedeemedViews.Clear();
            UnavailableViews.Clear();
            SurvivorLevelInfoUI.CleanUp();
        }
    }
}
