/*
 * Server response giving the total of killed units and the loot level, each as a previous and a
 * new value.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class KillGoalResponse : IServerResponse
    {
        public int previousTotalKilledUnits;
        public int previousLootLevel;
        public int newTotalKilledUnits;
        public int newLootLevel;
    }
}
