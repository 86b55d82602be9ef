using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Timebar icon for one construction. It tracks where the build end falls within the day and
    /// whether it lands on the current day.
    /// </summary>
    public class TimebarConstructionIconUI : CoreEntityStateView,
        IConstructionStateListener,
        IDateUniqueStateListener
    {
        public FloatViews DayProgressViews;
        public BoolViews EndsTodayViews;

        private GameTime buildEndTime;
        private int currentDay;
        private IUtcTimeService utcTimeService = new UtcTimeService();

        public void ConstructionChanged(BuildingId newBuildingId, TemplateId newBuildingTemplateId, BuildingClass newBuildingClass, GameTime newBuildStartTime, GameTime newBuildEndTime)
        {
            // Progress is the end time's seconds within its day, as a fraction of a full day and
            // clamped to 0..1. For example, an end at half of MaxSeconds gives 0.5.
            DayProgressViews.Value = Mathf.Clamp((float)newBuildEndTime.Seconds / (float)GameTime.MaxSeconds, 0f, 1f);
            buildEndTime = newBuildEndTime;
            UpdateEndsToday();
        }

        public void ConstructionRemoved()
        {
            DayProgressViews.Value = 0f;
            // Zero end time means day 0. Combined with currentDay 0 after a date removal,
            // EndsToday can read true.
            buildEndTime = GameTime.Zero;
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

        /// <summary>
        /// Compares only the day, not the seconds within it.
        /// </summary>
        private void UpdateEndsToday()
        {
            EndsTodayViews.Value = currentDay == buildEndTime.Day;
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.AddConstructionStateListener(identifier, this);
            listener.AddDateUniqueStateListener(this);
        }

        /// <summary>
        /// Only if the build end is not before the current time derived from UTC, freezes the game,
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
            // A build end already in the past needs no skip prompt, and the clock is left running:
            // the freeze and set-time commands are issued only for the prompt.
            if (buildEndTime < currentGameTime)
            {
                return;
            }

            // freeze game
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isFreezeGameTimeCommand = true;

            // skip time
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSetGameTimeCommand(buildEndTime);

            UnityContexts.SharedInstance.UI.ReplaceSkipTimeAction(buildEndTime);
        }

        /// <summary>
        /// buildEndTime is not reset here, and currentDay returns to 0 until the next DateChanged.
        /// </summary>
        protected override void CleanUp()
        {
            DayProgressViews.Clear();
            EndsTodayViews.Clear();
            currentDay = 0;
        }
    }
}
