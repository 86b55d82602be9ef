/*
 * Shows one sortable row of the mercenary shop, bound to a UI entity. It registers per-entity
 * listeners for the mercenary info, availability, costs and level, plus a unique listener for the
 * survivor limit, and writes each change into a view binding. Level changes also set Order, and
 * any change to Order or Subscription calls UpdateSorting, which orders rows through CompareTo.
 * Buying emits a purchase action with this row's raw entity id unless the UI is waiting for the
 * survivor unlock screen to close.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MercenaryShopMenuItemUI : UISortedEntityStateView<MercenaryShopMenuItemUI>, IMercenaryAvailableInfoStateListener, IMercenaryCostsInfoStateListener, IMercenaryLevelInfoStateListener, IMercenaryInfoStateListener, ISurvivorLimitReachedUniqueStateListener
    {
        public StringViews mercenaryTypeViews;
        public IntViews levelViews;
        public BoolViews availableViews;
        public CostsViews costsViews;
        public BoolViews survivorSpotsAvailabeViews;
        public StringViews weaponTypeViews;

        int order;

        public int Order
        {
            get{ return order; }
            set{ order = value; UpdateSorting(); }
        }

        bool subscription;

        public bool Subscription
        {
            get{ return subscription; }
            set{ subscription = value; UpdateSorting(); }
        }

        /// <summary>
        /// The Subscription comparison is inverted, so rows with Subscription true sort before rows
        /// with false; ties fall back to ascending Order. Example: a subscribed level-5 row comes
        /// before an unsubscribed level-1 row, and two unsubscribed rows at levels 2 and 3 come out
        /// in the order 2, 3.
        /// </summary>
        public override int CompareTo(MercenaryShopMenuItemUI other)
        {
            int value = this.Subscription.CompareTo(other.Subscription);
            if(value == -1)
            {
                return 1;
            }
            if(value == 1)
            {
                return -1;
            }
            return this.Order.CompareTo(other.Order);
        }

        public override void InitializeListener (UIEntityId identifier, UIEntity listener)
        {
            listener.AddMercenaryInfoStateListener(identifier, this);
            listener.AddMercenaryAvailableInfoStateListener(identifier, this);
            listener.AddMercenaryCostsInfoStateListener(identifier, this);
            listener.AddMercenaryLevelInfoStateListener(identifier, this);
            listener.AddSurvivorLimitReachedUniqueStateListener(this);
            // Seeds the view from the current core flag when the listeners are registered. The
            // flag is inverted because the view shows free survivor spots, not the limit being
            // reached.
            survivorSpotsAvailabeViews.Value = !UnityContexts.SharedInstance.Contexts.core.isSurvivorLimitReached;
        }

        public void OnBuyMercenaryClicked()
        {
            // While the wait-for-unlock-screen flag is set on the UI context, the click does
            // nothing.
            if(!UnityContexts.SharedInstance.UI.isWaitForSurvivorUnlockScreenCloseAction)
            {
                UnityContexts.SharedInstance.Action.CreateEntity().AddPurchaseItemAction(this.RawValue, ConfirmPurchaseItemType.Mercenary);
            }
        }

        public void IsMercenaryAvailableInfoChanged (bool newValue)
        {
            availableViews.Value = newValue;
        }

        public void MercenaryCostsInfoChanged (CurrencyConfig newValue)
        {
            // Each change wraps the currency config in a new Costs value.
            costsViews.Value = new Costs()
            {
                currency = newValue
            };
        }

        public void MercenaryCostsInfoRemoved ()
        { }

        public void MercenaryInfoChanged (MetaEntityId newMercenaryMetaEntityId)
        {
            // The id resolves to one meta template entity that carries both mercenary and survivor
            // balance values. The type view takes the mercenary template id, and the weapon view
            // takes the survivor's equippable weapon type.
            MetaEntity mercenaryTemplateEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(newMercenaryMetaEntityId);
            mercenaryTypeViews.Value = mercenaryTemplateEntity.mercenaryBalanceValues.mercenaryTemplateId.value;
            weaponTypeViews.Value = mercenaryTemplateEntity.survivorBalanceValues.value.meta.equippableWeaponType.ToString();
            
        }

        public void MercenaryInfoRemoved()
        { }

        public void MercenaryLevelInfoChanged (int newValue)
        {
            // Setting Order re-sorts the row, so a level change can move the row within its
            // subscription group.
            Order = newValue;
            levelViews.Value = newValue;
        }

        public void MercenaryLevelInfoRemoved ()
        {
            // Order 0 puts the row first among rows with the same Subscription value. The level
            // view keeps its last value.
            Order = 0;
        }

        public void IsSurvivorLimitReachedChanged (bool newValue)
        {
            survivorSpotsAvailabeViews.Value = !newValue;
        }

        protected override void CleanUp ()
        {
            costsViews.Clear();
            levelViews.Clear();
            mercenaryTypeViews.Clear();
            availableViews.Clear();
            survivorSpotsAvailabeViews.Clear();
            weaponTypeViews.Clear();
        }
    }
}
