using Entitas.CodeGeneration.Attributes;
using Statistics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Statistic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGameOverStatisticsUniqueStateListener {
        void GameOverStatisticsChanged(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience, float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience);
        void GameOverStatisticsRemoved();
    }
}
