/*
 * Mirrors the player's milestone state into views: longest streak, current day, next milestone day
 * and its reward asset path, run count, pending reward count, and the oldest pending reward's
 * asset path. Initialize registers the unique-state and event listeners and pushes the pending
 * count once. When the player changes, three per-player listeners are moved onto the new player
 * entity. When the oldest pending reward changes, the pending-reward state listener is moved onto
 * that reward's entity. Day-based values are shown one higher than stored. Claiming the next
 * reward creates an action entity.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PlayerMilestonesUI : UIListenerBaseBehaviour,
       IPlayerUniqueStateListener,
       IPlayerLongestStreakStateListener,
       IDateUniqueStateListener,
       INextPlayerMilestoneStateListener,
       IPendingPlayerMilestoneRewardEventListener,
       IClaimPlayerMilestoneRewardResponseCommandGroupEventListener,
       IOldestPendingPlayerMilestoneRewardUniqueStateListener,
       IPendingPlayerMilestoneRewardStateListener,
       IPlayerRunStateListener
    {
        public IntViews longestStreakDayViews;
        public IntViews nextMilestoneDayViews;
        public IntViews currentDayViews;
        public IntViews runCountViews;
        public IntViews pendingMilestoneRewardCountViews;
        public TriggerViews claimNextMilestoneSendViews;
        public TriggerViews claimMilestoneRewardResponseViews;
        public StringViews nextMilestoneIdViews;
        public StringViews oldestPendingMilestoneIdViews;

        /// <summary>
        /// Every view set except claimNextMilestoneSendViews is cleared here.
        /// </summary>
        protected override void BeforeInitialize()
        {
            longestStreakDayViews.Clear();
            nextMilestoneDayViews.Clear();
            currentDayViews.Clear();
            pendingMilestoneRewardCountViews.Clear();
            claimMilestoneRewardResponseViews.Clear();
            nextMilestoneIdViews.Clear();
            oldestPendingMilestoneIdViews.Clear();
            runCountViews.Clear();
        }

        #region Override methods

        protected override void Initialize(UIEntity listener)
        {
            listener.AddPlayerUniqueStateListener(this);
            listener.AddDateUniqueStateListener(this);
            listener.AddPendingPlayerMilestoneRewardEventListener(this);
            var core = UnityContexts.SharedInstance.Contexts.core;
            // The pending-reward group is wrapped as an id collection and passed to the event
            // callback once, so the count is shown before any change event.
            var coreEntityIdGroup = new CoreEntityIdGroupWrapper(core.GetGroup(CoreMatcher.PendingPlayerMilestoneReward), core);
            (this as IPendingPlayerMilestoneRewardEventListener).PendingPlayerMilestoneRewardAddedOrRemoved(coreEntityIdGroup);
            listener.AddClaimPlayerMilestoneRewardResponseCommandGroupEventListener(this);
            listener.AddOldestPendingPlayerMilestoneRewardUniqueStateListener(this);
        }

        #endregion

        #region Callback

        public void ClaimNextMilestoneReward()
        {
            var action = UnityContexts.SharedInstance.Action.CreateEntity();
            action.isClaimNextPlayerMilestoneRewardAction = true;
            // The send trigger fires immediately. The response trigger fires from
            // ClaimPlayerMilestoneRewardResponseCommandAdded.
            claimNextMilestoneSendViews.Trigger();
        }


        // Player callback
        public void PlayerChanged(PlayerId newPlayerId)
        {
            // The player entity must exist. Replace moves the three listeners from the previous
            // player to this one.
            var playerEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithPlayer(newPlayerId);
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            ui.ReplacePlayerLongestStreakStateListener(playerEntity.id.value, this);
            ui.ReplaceNextPlayerMilestoneStateListener(playerEntity.id.value, this);
            ui.ReplacePlayerRunStateListener(playerEntity.id.value, this);
        }
        public void PlayerRemoved()
        {
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            ui.RemovePlayerLongestStreakStateListener();
            ui.RemoveNextPlayerMilestoneStateListener();
            ui.RemovePlayerRunStateListener();
        }

        public void PlayerLongestStreakChanged(int newDay)
        {
            // Stored values start at 0, so a stored streak of 0 is shown as 1.
            longestStreakDayViews.Value = newDay + 1;
        }

        public void PlayerLongestStreakRemoved()
        {
        }

        // Date callback
        public void DateChanged(int newDay, long newStartUtcSeconds)
        {
            // As with the streak, day 0 is shown as 1.
            currentDayViews.Value = newDay + 1;
        }

        public void DateRemoved()
        {
        }

        // Next Player Milestone callback
        public void NextPlayerMilestoneChanged(int newValue)
        {
            nextMilestoneDayViews.Value = newValue + 1;
            // A balance entity must exist for the milestone, with at least one reward loot table
            // id. Its asset path is the shown id.
            var milestoneEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithPlayerMilestoneBalanceValue(newValue);
            nextMilestoneIdViews.Value = milestoneEntity.playerMilestoneBalanceValue.rewardLootTableIds[0].assetPath;
        }
        public void NextPlayerMilestoneRemoved()
        {
        }

        // Pending milestone rewards callback
        void IPendingPlayerMilestoneRewardEventListener.PendingPlayerMilestoneRewardAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            pendingMilestoneRewardCountViews.Value = coreEntities.Count;
        }

        // Claim Milestone Reward Response callback
        public void ClaimPlayerMilestoneRewardResponseCommandAdded(CommandEntityId entityId, ClaimPlayerMilestoneRewardResponseCommandComponent component)
        {
            claimMilestoneRewardResponseViews.Trigger();
        }

        public void ClaimPlayerMilestoneRewardResponseCommandRemoved(CommandEntityId entityId, ClaimPlayerMilestoneRewardResponseCommandComponent component)
        {
        }

        // Oldest pending Milestone Reward callback
        public void OldestPendingPlayerMilestoneRewardChanged(CoreEntityId newCoreEntityId)
        {
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            // The listener follows whichever pending reward is oldest. Replace drops the one on
            // the previous reward entity.
            ui.ReplacePendingPlayerMilestoneRewardStateListener(newCoreEntityId, this);
        }

        public void OldestPendingPlayerMilestoneRewardRemoved()
        {
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            ui.RemovePendingPlayerMilestoneRewardStateListener();
            // The id views are cleared because no pending reward is left to describe.
            oldestPendingMilestoneIdViews.Clear();
        }

        // Oldest pending Milestone Reward callback
        public void PendingPlayerMilestoneRewardChanged(int newValue, PlayerId newPlayerId)
        {
            // The milestone value is the lookup key; the player id is not used.
            var milestoneEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithPlayerMilestoneBalanceValue(newValue);
            oldestPendingMilestoneIdViews.Value = milestoneEntity.playerMilestoneBalanceValue.rewardLootTableIds[0].assetPath;
        }

        public void PendingPlayerMilestoneRewardRemoved()
        {
        }
        void IPlayerRunStateListener.PlayerRunChanged(int newRun)
        {
            runCountViews.Value = newRun;
        }
        void IPlayerRunStateListener.PlayerRunRemoved()
        {
            // The run count views are cleared when the run state goes away.
            runCountViews.Clear();
        }
        #endregion
    }
}
