/*
 * Shows how many player level rewards are pending and fires triggers when a claim is sent and when
 * its response arrives. OnEnable reuses or creates a UI listener entity, registers both event
 * listeners on it and seeds the count from the current core group. OnDisable destroys that entity
 * and resets the stored id. Claiming creates an action entity rather than changing state directly.
 * The lookup helpers read the first reward loot table id from the level's balance values.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PlayerLevelRewardUI : MonoBehaviour,
        IPendingPlayerLevelRewardEventListener,
        IClaimPlayerLevelRewardResponseCommandGroupEventListener
    {
        public IntViews pendingRewardCountViews;
        public BoolViews pendingRewardAvailableViews;
        public TriggerViews claimRewardResponseViews;
        public TriggerViews claimRewardButtonClickedViews;

        /// <summary>
        /// This holds the id of the UI entity that carries this behaviour's listeners. It is Empty
        /// after OnDisable.
        /// </summary>
        private UIEntityId listenerEntityId;

        private void OnEnable()
        {

            // If the entity from an earlier enable still exists, it is reused; otherwise a new one
            // is created and its id stored.
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (ui == null)
            {
                ui = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = ui.id.value;
            }
            ui.AddPendingPlayerLevelRewardEventListener(this);
            ui.AddClaimPlayerLevelRewardResponseCommandGroupEventListener(this);

            // The count is read from the group now, so the views are correct before the first
            // pending-reward event.
            var count = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.PendingPlayerLevelReward).GetEntities().Length; 
            pendingRewardCountViews.Value = count;
            pendingRewardAvailableViews.Value = count > 0;
        }

        private void OnDisable()
        {
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (ui != null)
            {
                ui.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
        }

        public void ClaimOldestPlayerLeveReward()
        {
            var action = UnityContexts.SharedInstance.Action.CreateEntity();
            action.isClaimPlayerLevelRewardAction = true;
            // The click views fire as soon as the action is created. claimRewardResponseViews
            // fires later, from ClaimPlayerLevelRewardResponseCommandAdded.
            claimRewardButtonClickedViews.Trigger();
        }

        public bool HasLootTableIdForLevel(int level)
        {
            // A balance entity must exist for the level, because only the value and its id array
            // are null-checked. Only the first id counts.
            var balanceValues = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithPlayerLevelBalanceValues(level).playerLevelBalanceValues.value;
            return balanceValues != null && balanceValues.rewardLootTableIds != null &&
                balanceValues.rewardLootTableIds.Length > 0 && !string.IsNullOrEmpty(balanceValues.rewardLootTableIds[0].value);
        }

        public string GetLootTableIdForLevel(int level)
        {
            // When there is no usable id, the result is string.Empty rather than null.
            if (!HasLootTableIdForLevel(level))
            {
                return string.Empty;
            }
            var balanceValues = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithPlayerLevelBalanceValues(level).playerLevelBalanceValues.value;
            return balanceValues.rewardLootTableIds[0].value;
        }

        #region IPendingPlayerLevelRewardEventListener implementation

        void IPendingPlayerLevelRewardEventListener.PendingPlayerLevelRewardAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            // The count and the available flag come from the collection passed in, so both always
            // agree.
            int count = coreEntities.Count;
            pendingRewardCountViews.Value = count;
            pendingRewardAvailableViews.Value = count > 0;
        }

        #endregion

        #region IClaimPlayerLevelRewardResponseCommandGroupEventListener implementation

        public void ClaimPlayerLevelRewardResponseCommandAdded(CommandEntityId entityId, SVShared.Command.ClaimPlayerLevelRewardResponseCommandComponent c)
        {
            claimRewardResponseViews.Trigger();
        }

        public void ClaimPlayerLevelRewardResponseCommandRemoved(CommandEntityId entityId, SVShared.Command.ClaimPlayerLevelRewardResponseCommandComponent c)
        {
        }

        #endregion
    }
}
