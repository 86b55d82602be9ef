/*
 * Drives one mission icon on the day timebar from the mission's end time and the current game day.
 * Changes to the active mission or to the date update the icon's clamped position in the day and
 * whether the mission ends today. SkipToThisTime uses the same end time to freeze the game clock,
 * jump it to the mission end and show the skip action.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TimebarMissionIconUI : CoreEntityStateView,
        IActiveMissionStateListener,
        IDateUniqueStateListener
    {
        public FloatViews DayProgressViews;
        public BoolViews EndsTodayViews;

        private GameTime missionEndTime;
        private int currentDay;
        private IUtcTimeService utcTimeService = new UtcTimeService();

        /// <summary>
        /// Compares day numbers only and ignores the time within the day.
        /// </summary>
        private bool EndsToday
        {
            get { return currentDay == missionEndTime.Day; }
        }

        public void ActiveMissionChanged(GameTime newStartTime, GameTime newEndTime, float newWinChance)
        {
            // The icon's position is the end time's seconds within its day divided by
            // GameTime.MaxSeconds, clamped to 0..1; an end halfway through the day gives 0.5. The
            // end's day is not used, so an end on a later day gets the same fraction.
            DayProgressViews.Value = Mathf.Clamp((float)newEndTime.Seconds / (float)GameTime.MaxSeconds, 0f, 1f);
            missionEndTime = newEndTime;
            UpdateEndsToday();
        }

        public void ActiveMissionRemoved()
        {
            DayProgressViews.Value = 0f;
            missionEndTime = GameTime.Zero;
            UpdateEndsToday();
        }

        public void DateChanged(int newDay, long newStartUtcSeconds)
        {
            currentDay = newDay;
            UpdateEndsToday();
        }

        public void DateRemoved()
        {
            currentDay = 0;
            UpdateEndsToday();
        }

        private void UpdateEndsToday()
        {
            EndsTodayViews.Value = EndsToday;
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.AddActiveMissionStateListener(identifier, this);
            listener.AddDateUniqueStateListener(this);
        }

        public void SkipToThisTime()
        {
            // Only a mission that ends on the current day can be skipped to; for any other mission
            // the call does nothing.
            if (EndsToday)
            {
                // Check if server time is updated
                long nowUtcSeconds = utcTimeService.NowInSeconds;
                var dateEntity = UnityContexts.SharedInstance.Contexts.core.date;
                // Current game time is the current day plus the UTC seconds elapsed since that day
                // started, capped at MaxSeconds. For example, 100 seconds after the start gives
                // second 100 of the current day.
                GameTime currentGameTime = new GameTime(dateEntity.day, (int)Math.Min(nowUtcSeconds - dateEntity.startUtcSeconds, GameTime.MaxSeconds));
                // A mission end already in the past needs no skip prompt, and the clock is left
                // running: the freeze and set-time commands are issued only for the prompt.
                if (missionEndTime < currentGameTime)
                {
                    return;
                }

                // freeze game
                UnityContexts.SharedInstance.Contexts.command.CreateEntity().isFreezeGameTimeCommand = true;

                // skip time
                UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSetGameTimeCommand(missionEndTime);

                UnityContexts.SharedInstance.UI.ReplaceSkipTimeAction(missionEndTime);
            }
        }

        /// <summary>
        /// Only the views and the current day are reset; missionEndTime keeps its last value.
        /// </summary>
        protected override void CleanUp()
        {
            DayProgressViews.Clear();
            EndsTodayViews.Clear();
            currentDay = 0;
        }
    }
}
