/*
 * Shows the consumable upgrade selected on the gear details screen. A unique listener on the
 * selection fills the selection views. On each new selection the matching consumable UI entity is
 * looked up, its current components are copied into the detail views, and five per-entity
 * listeners are pointed at it so later changes arrive through the callbacks below. When the
 * selection is removed, those listeners are dropped and the selection views are reset.
 * UpgradeSelectedConsumable reads the selection back from the views and queues an upgrade action.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public sealed class GearDetailsSelectedConsumableUpgradeUI : UIListenerBaseBehaviour, IGearDetailsUpgradeSelectedUniqueStateListener, IGearDetailsConsumableAlreadyUpgradedStateListener, IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener, IGearDetailsConsumableUpgradeUnlockedStateListener, IGearDetailsConsumableUpgradeIsAvailableStateListener, IGearDetailsConsumableUpgradeCostsStateListener
    {
        public BoolViews isSomethingSelectedViews;
        public StringViews selectedTemplateIdViews;

        public BoolViews isAlreadyUpgradedViews;
        public IntViews requiredPlayerLevelViews;
        public BoolViews isUnlockedViews;
        public BoolViews isAvailableViews;
        public CostsViews costsViews;

        public void UpgradeSelectedConsumable()
        {
            // The views double as the selection state, so this reads what the last selection
            // callback wrote. With nothing selected, no action is created.
            var anythingSelected = isSomethingSelectedViews.Value;
            if (anythingSelected)
            {
                // Rebuilds the TemplateId from the string kept in the view.
                var templateId = new TemplateId(selectedTemplateIdViews.Value);
                UnityContexts.SharedInstance.Action.CreateEntity().AddUpgradeConsumableAction(templateId);
            }
        }

        /// <summary>
        /// Clears stale values from a previous use before Initialize subscribes.
        /// </summary>
        protected override void BeforeInitialize()
        {
            isSomethingSelectedViews.Clear();
            selectedTemplateIdViews.Clear();

            isAlreadyUpgradedViews.Clear();
            requiredPlayerLevelViews.Clear();
            isUnlockedViews.Clear();
            isAvailableViews.Clear();
            costsViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            // Only the selection listener is added here; the per-consumable listeners are added
            // when something is selected.
            listener.AddGearDetailsUpgradeSelectedUniqueStateListener(this);
        }

        // IGearDetailsUpgradeSelectedUniqueStateListener
        void IGearDetailsUpgradeSelectedUniqueStateListener.GearDetailsUpgradeSelectedChanged(TemplateId newTemplateId)
        {
            isSomethingSelectedViews.Value = true;
            selectedTemplateIdViews.Value = newTemplateId.value;

            // The UI entity holding the subscriptions is found by the inherited listenerId, and
            // the consumable entity by its template id.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            var consumable = UnityContexts.SharedInstance.UI.GetEntityWithGearDetailsConsumableUpgrade(newTemplateId);
            // If either lookup fails, only the selection views change; the detail views and
            // per-entity listeners keep what they held before.
            if (listener != null && consumable != null)
            {
                // Filling the views first and then retargeting the listeners makes the details
                // correct at once; after that they follow the new entity.
                SetViewsForSelection(consumable);
                ReplaceSelectedListener(consumable.id.value, listener);
            }
        }

        private void SetViewsForSelection(UIEntity target)
        {
            isAlreadyUpgradedViews.Value = target.isGearDetailsConsumableAlreadyUpgraded;
            // Missing components map to defaults: level 0, Costs.Empty, and false for absent
            // flags.
            requiredPlayerLevelViews.Value = target.hasGearDetailsConsumableUpgradeRequiredPlayerLevel
                ? target.gearDetailsConsumableUpgradeRequiredPlayerLevel.requiredPlayerLevel
                : 0;
            isUnlockedViews.Value = target.isGearDetailsConsumableUpgradeUnlocked;
            isAvailableViews.Value = target.isGearDetailsConsumableUpgradeIsAvailable;
            costsViews.Value = target.hasGearDetailsConsumableUpgradeCosts
                ? target.gearDetailsConsumableUpgradeCosts.costs
                : Costs.Empty;
        }

        private void ReplaceSelectedListener(UIEntityId target, UIEntity listener)
        {
            // Replace is used rather than Add so each new selection retargets the existing
            // listeners. Entitas Add throws when the component already exists.
            listener.ReplaceGearDetailsConsumableAlreadyUpgradedStateListener(target, this);
            listener.ReplaceGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(target, this);
            listener.ReplaceGearDetailsConsumableUpgradeUnlockedStateListener(target, this);
            listener.ReplaceGearDetailsConsumableUpgradeIsAvailableStateListener(target, this);
            listener.ReplaceGearDetailsConsumableUpgradeCostsStateListener(target, this);
        }

        // IGearDetailsUpgradeSelectedUniqueStateListener
        void IGearDetailsUpgradeSelectedUniqueStateListener.GearDetailsUpgradeSelectedRemoved()
        {
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            // Only the already-upgraded listener is checked, because all five are added together
            // in ReplaceSelectedListener and removed together below.
            if (listener != null && listener.hasGearDetailsConsumableAlreadyUpgradedStateListener)
            {
                RemoveSelectedListener(listener);
            }

            // The detail views are left as they were; only the selection views are reset.
            selectedTemplateIdViews.Clear();

            isSomethingSelectedViews.Value = false;
        }

        private void RemoveSelectedListener(UIEntity listener)
        {
            listener.RemoveGearDetailsConsumableAlreadyUpgradedStateListener();
            listener.RemoveGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener();
            listener.RemoveGearDetailsConsumableUpgradeUnlockedStateListener();
            listener.RemoveGearDetailsConsumableUpgradeIsAvailableStateListener();
            listener.RemoveGearDetailsConsumableUpgradeCostsStateListener();
        }

        // IGearDetailsConsumableAlreadyUpgradedStateListener
        void IGearDetailsConsumableAlreadyUpgradedStateListener.IsGearDetailsConsumableAlreadyUpgradedChanged(bool newValue)
        {
            isAlreadyUpgradedViews.Value = newValue;
        }

        // IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener
        void IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.GearDetailsConsumableUpgradeRequiredPlayerLevelChanged(int newRequiredPlayerLevel)
        {
            requiredPlayerLevelViews.Value = newRequiredPlayerLevel;
        }

        // IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener
        void IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.GearDetailsConsumableUpgradeRequiredPlayerLevelRemoved()
        {
            // Required level and costs have removal callbacks that clear their views; the three
            // flags have only change callbacks.
            requiredPlayerLevelViews.Clear();
        }

        // IGearDetailsConsumableUpgradeUnlockedStateListener
        void IGearDetailsConsumableUpgradeUnlockedStateListener.IsGearDetailsConsumableUpgradeUnlockedChanged(bool newValue)
        {
            isUnlockedViews.Value = newValue;
        }

        // IGearDetailsConsumableUpgradeIsAvailableStateListener
        void IGearDetailsConsumableUpgradeIsAvailableStateListener.IsGearDetailsConsumableUpgradeIsAvailableChanged(bool newValue)
        {
            isAvailableViews.Value = newValue;
        }

        // IGearDetailsConsumableUpgradeCostsStateListener
        void IGearDetailsConsumableUpgradeCostsStateListener.GearDetailsConsumableUpgradeCostsChanged(Costs newCosts)
        {
            costsViews.Value = newCosts;
        }

        // IGearDetailsConsumableUpgradeCostsStateListener
        void IGearDetailsConsumableUpgradeCostsStateListener.GearDetailsConsumableUpgradeCostsRemoved()
        {
            costsViews.Clear();
        }
    }
}
