/*
 * Keeps one ConsumableUI per UI entity that has a consumable UI component, and manages a shared
 * gold display. The gold views show during defeat or while any consumable is empty and
 * purchasable. Both callbacks and each item cleanup recompute that result from two stored flags.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumablesUI : UIEntityGroupStateView<ConsumableUI>, IConsumableUIEventListener, IAnyConsumableEmptyAndPurchasableUniqueStateListener, IDefeatUniqueStateListener
    {
        public BoolViews isGoldVisibleViews;
        
        private bool isAnyConsumableEmptyAndPurchasable;
        private bool isDefeat;
        
        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddConsumableUIEventListener(this);
            listener.AddAnyConsumableEmptyAndPurchasableUniqueStateListener(this);
            listener.AddDefeatUniqueStateListener(this);
        }
        
        protected override IMatcher<UIEntity> GetMatcher()
        {
            return UIMatcher.ConsumableUI;
        }

        void IConsumableUIEventListener.ConsumableUIAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }
        
        void IAnyConsumableEmptyAndPurchasableUniqueStateListener.IsAnyConsumableEmptyAndPurchasableChanged(bool newValue)
        {
            isAnyConsumableEmptyAndPurchasable = newValue;
            UpdateGoldVisibility();
        }

        /// <summary>
        /// The night restart costs are not used here, since only the presence of the defeat state
        /// matters.
        /// </summary>
        void IDefeatUniqueStateListener.DefeatChanged(Costs newNightRestartCosts)
        {
            isDefeat = true;
            UpdateGoldVisibility();
        }

        void IDefeatUniqueStateListener.DefeatRemoved()
        {
            isDefeat = false;
            UpdateGoldVisibility();
        }

        private void UpdateGoldVisibility()
        {
            // For example, no defeat and no empty purchasable consumable hides the gold, while
            // either one alone shows it.
            isGoldVisibleViews.Value = isDefeat || isAnyConsumableEmptyAndPurchasable;
        }

        /// <summary>
        /// The gold flag is reapplied from the current state whenever any single item view is cleaned up.
        /// </summary>
        protected override void Cleanup(ConsumableUI go)
        {
            // Recomputes after base.Cleanup, so the gold views end with the value the two flags
            // give, whatever the base did with them.
            base.Cleanup(go);
            UpdateGoldVisibility();
        }
    }
}
