/*
 * Server response for a finished mission: its id, a success flag, reward loot, experience gained
 * as a float, and ids of survivors killed.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class FinishMissionResponse : IServerResponse
    {
        public MissionId missionId;
        public bool successful;
        public RewardLoot[] loots;
        public float experienceGained;
        public SurvivorId[] survivorKilled;
    }
}
