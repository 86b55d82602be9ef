using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGameOverStatisticsUniqueStateListener {
        void GameOverStatisticsChanged(int newKillGoalLootLevel, int newTotalKilledUnits, float newTotalKilledUnitsExperience, float newFirstNightExperience, int newSurvivedDays, float newSurvivedDaysMultiplier, float newPlayerExperience);
        void GameOverStatisticsRemoved();
    }
}
