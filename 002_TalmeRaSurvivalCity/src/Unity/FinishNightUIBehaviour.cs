/*
 * Shows the end-of-night outcome and the night's statistics. Win and game-over group events fire
 * trigger views, and the night statistics state fills four number views. The statistics window is
 * triggered only after two things have both happened, in either order: the statistics arrived, and
 * either a game over or a reward response marked the window as ready. Both flags reset after the
 * window is shown and when the statistics are removed, so each later showing needs both again.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class FinishNightUIBehaviour : UIListenerBaseBehaviour, IWinGroupEventListener, IGameOverGroupEventListener, INightStatisticsUniqueStateListener, IRewardResponseCommandGroupEventListener
    {
        [View(UIBindingNames.IsGameOverEvent)]
        public TriggerViews isGameOverViews;

        [View(UIBindingNames.IsWinEvent)]
        public TriggerViews isWinViews;

        [View(UIBindingNames.KilledUnitsDuringNight)]
        public IntViews killedUnitsDuringNightViews;

        [View(UIBindingNames.GainedExperienceDuringNight)]
        public FloatViews gainedExperienceDuringNightViews;

        [View(UIBindingNames.PlayerExperienceAtNightStart)]
        public FloatViews playerExperienceAtNightStartViews;

        [View(UIBindingNames.PlayerLevelAtNightStart)]
        public IntViews playerLevelAtNightStartViews;

        [View(UIBindingNames.ReceivedRewardAndStatistics)]
        public TriggerViews receivedRewardAndStatisticsViews;

        [View(UIBindingNames.IsReceivedRewardAndStatistics)]
        public BoolViews isReceivedRewardAndStatisticsViews;

        /// <summary>
        /// Set by GameOverAdded or RewardResponseCommandAdded; a win alone does not set it.
        /// </summary>
        private bool isReadyToShowStatistics;
        private bool statisticsReceived;    //no need to spmehow to trigger the statistics window if there is no statistics available

        protected override void BeforeInitialize()
        {
            isGameOverViews.Clear();
            isWinViews.Clear();
            killedUnitsDuringNightViews.Clear();
            gainedExperienceDuringNightViews.Clear();
            playerExperienceAtNightStartViews.Clear();
            playerLevelAtNightStartViews.Clear();
            receivedRewardAndStatisticsViews.Clear();
            isReceivedRewardAndStatisticsViews.Clear();
            isReadyToShowStatistics = false;
            statisticsReceived = false;
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddWinGroupEventListener(this);
            listener.AddGameOverGroupEventListener(this);
            listener.AddNightStatisticsUniqueStateListener(this);
            listener.AddRewardResponseCommandGroupEventListener(this);
        }

        public void OnContinueClick()
        {
            // After the night's result the village goes on to the next morning.
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isStartMorningCommand = true;
        }

        /// <summary>
        /// Reads the balance entity for the given level from the meta context, and returns -1 when
        /// the meta context has none for that level.
        /// </summary>
        public float GetRequiredExperienceForLevelUp(int level)
        {
            var balance = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithPlayerLevelBalanceValues(level);
            float requiredExpForNextLevel = -1.0f;
            if (balance != null)
            {
                requiredExpForNextLevel = balance.playerLevelBalanceValues.value.expNeededForLevelUp;
            }
            return requiredExpForNextLevel;
        }

        public void GameOverAdded(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId)
        {
            // Game over both fires its own trigger and counts as readiness, so if statistics are
            // already present the window shows in this same call.
            isGameOverViews.Trigger();
            isReadyToShowStatistics = true;
            TryShowStatistics();
        }

        public void GameOverRemoved(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId)
        {
        }

        public void WinAdded(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId)
        {
            // A win does not mark the statistics as ready; that waits for the reward response.
            isWinViews.Trigger();
        }

        public void WinRemoved(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId)
        {
        }

        public void NightStatisticsChanged(int newKilledUnitsDuringNight, float newGainedExperienceDuringNight, float newPlayerExperienceAtNightStart, int newPlayerLevelAtNightStart)
        {
            // The four values reach the views before the flag is set, so they are in place when
            // TryShowStatistics fires the window.
            killedUnitsDuringNightViews.Value = newKilledUnitsDuringNight;
            gainedExperienceDuringNightViews.Value = newGainedExperienceDuringNight;
            playerExperienceAtNightStartViews.Value = newPlayerExperienceAtNightStart;
            playerLevelAtNightStartViews.Value = newPlayerLevelAtNightStart;
            statisticsReceived = true;
            TryShowStatistics();
        }

        /// <summary>
        /// Example: statistics arrive first and set statisticsReceived. Nothing shows until the
        /// reward response sets isReadyToShowStatistics, and that call shows the window and resets
        /// both flags.
        /// </summary>
        private void TryShowStatistics()
        {
            if(statisticsReceived && isReadyToShowStatistics)
            {
                receivedRewardAndStatisticsViews.Trigger();
                isReceivedRewardAndStatisticsViews.Value = true;
                isReadyToShowStatistics = false;
                statisticsReceived = false;
            }
        }

        public void NightStatisticsRemoved()
        {
            // Clearing both flags drops a half-finished pairing, so a readiness signal from before
            // the removal cannot pair with statistics that come after it.
            isReceivedRewardAndStatisticsViews.Clear();
            isReadyToShowStatistics = false;
            statisticsReceived = false;
        }

        public void RewardResponseCommandAdded(CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent component)
        {
            // Marks readiness only; the response's content is not read.
            isReadyToShowStatistics = true;
            TryShowStatistics();
        }

        public void RewardResponseCommandRemoved(CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent component)
        {
        }
    }
}
