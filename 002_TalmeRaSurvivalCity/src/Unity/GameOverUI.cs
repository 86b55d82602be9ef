/*
 * Fills the game-over screen from the game-over statistics held in the unique state. Each
 * statistics update overwrites all six views at once. The experience totals arrive as floats and
 * are shown as whole numbers. The integer views are cleared before the listener is attached, so a
 * shown screen never mixes values from an earlier game.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public sealed class GameOverUI : UIListenerBaseBehaviour, IGameOverStatisticsUniqueStateListener
    {
        public IntViews totalKilledUnitsViews;
        public IntViews totalKilledUnitsExperienceViews;
        public IntViews totalFirstNightExperienceViews;
        public IntViews totalExperienceViews;
        public IntViews totalDaysSurvivedViews;
        public FloatViews totalDaysSurvivedMultiplierViews;
        
        /// <summary>
        /// Clears each of the five integer views.
        /// </summary>
        protected override void BeforeInitialize()
        {
            totalKilledUnitsViews.Clear();
            totalKilledUnitsExperienceViews.Clear();
            totalFirstNightExperienceViews.Clear();
            totalExperienceViews.Clear();
            totalDaysSurvivedViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddGameOverStatisticsUniqueStateListener(this);
        }

        /// <summary>
        /// The kill-goal loot level is received but not shown.
        /// </summary>
        void IGameOverStatisticsUniqueStateListener.GameOverStatisticsChanged(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience,
            float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience)
        {
            totalKilledUnitsViews.Value = newTotalKilledUnits;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number:
            // 12.5 becomes 12 and 13.5 becomes 14.
            totalKilledUnitsExperienceViews.Value = Convert.ToInt32(newTotalKilledUnitsExperience);
            totalFirstNightExperienceViews.Value = Convert.ToInt32(newFirstNightExperience);
            totalExperienceViews.Value = Convert.ToInt32(newPlayerExperience);
            totalDaysSurvivedViews.Value = newSurvivedDays;
            totalDaysSurvivedMultiplierViews.Value = newSurvivedDaysMultiplier;
        }
        
        void IGameOverStatisticsUniqueStateListener.GameOverStatisticsRemoved()
        {}
    }
}
