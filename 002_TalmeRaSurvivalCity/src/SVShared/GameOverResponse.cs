/*
 * Server response with end-of-game totals, loot level, survived days and experience; kill and
 * first-night experience are floats here but ints in GameOverConfig.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class GameOverResponse : IServerResponse
    {
        public int killGoalLootLevel;
        public int totalKilledUnits;
        public float totalKilledUnitsExperience;
        public float firstNightExperience;
        public int survivedDays;
        public float survivedDaysMultiplier;
        public float playerExperience;
    }
}
