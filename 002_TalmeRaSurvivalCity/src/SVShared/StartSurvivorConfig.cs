/*
 * Serializable starting survivor record: its id, integer stats and level.
 */
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {
    [System.Serializable]
    public class StartSurvivorConfig {
        public SurvivorId survivorId;
        public IntStatValues survivorStats;
        public LevelConfig survivorLevel;
    }
}
