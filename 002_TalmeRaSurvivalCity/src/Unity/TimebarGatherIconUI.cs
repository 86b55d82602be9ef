using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Timebar icon for one gathering job. It tracks where the gather end falls within the day and
    /// whether it lands on the current day.
    /// </summary>
    public class TimebarGatherIconUI : CoreEntityStateView,
        IBeingGatheredStateListener,
        IDateUniqueStateListener
    {
        public FloatViews DayProgressViews;
        public BoolViews EndsTodayViews;

        private GameTime gatherEndTime;
        private int currentDay;
        private IUtcTimeService utcTimeService = new UtcTimeService();

        private bool EndsToday
        {
            get { return currentDay == gatherEndTime.Day; }
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.AddBeingGatheredStateListener(identifier, this);
            listener.AddDateUniqueStateListener(this);
        }

        public void BeingGatheredChanged(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
        {
            // Progress is the end time's seconds within its day, as a fraction of a full day and
            // clamped to 0..1. For example, an end at a quarter of MaxSeconds gives 0.25.
            DayProgressViews.Value = Mathf.Clamp((float)newEndTime.Seconds / (float)GameTime.MaxSeconds, 0f, 1f);
            gatherEndTime = newEndTime;
            UpdateEndsToday();
        }

        public void BeingGatheredRemoved()
        {
            DayProgressViews.Value = 0f;
            // Zero end time means day 0. Combined with currentDay 0 after a date removal,
            // EndsToday can read true.
            gatherEndTime = GameTime.Zero;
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

        /// <summary>
        /// Only if the gather end is not before the current time derived from UTC, freezes the game,
        /// sets game time to that end and shows the skip action.
        /// </summary>
        public void SkipToThisTime()
        {
            // Check if server time is updated
            long nowUtcSeconds = utcTimeService.NowInSeconds;
            var dateEntity = UnityContexts.SharedInstance.Contexts.core.date;
            // Current in-game seconds are the UTC seconds since the day's start, capped at one
            // day's MaxSeconds. The day comes from the date entity.
            GameTime currentGameTime = new GameTime(dateEntity.day, (int)Math.Min(nowUtcSeconds - dateEntity.startUtcSeconds, GameTime.MaxSeconds));
            // A gather end already in the past needs no skip prompt, and the clock is left running:
            // the freeze and set-time commands are issued only for the prompt.
            if (gatherEndTime < currentGameTime)
            {
                return;
            }

            // freeze game
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isFreezeGameTimeCommand = true;

            // skip time
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSetGameTimeCommand(gatherEndTime);

            UnityContexts.SharedInstance.UI.ReplaceSkipTimeAction(gatherEndTime);
        }

        /// <summary>
        /// gatherEndTime is not reset here, and currentDay returns to 0 until the next DateChanged.
        /// </summary>
        protected override void CleanUp()
        {
            DayProgressViews.Clear();
            EndsTodayViews.Clear();
            currentDay = 0;
        }
    }
}
