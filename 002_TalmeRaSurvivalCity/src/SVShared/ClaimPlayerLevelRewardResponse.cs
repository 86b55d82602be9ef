/*
 * Server response pairing a player level with an array of reward loot.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class ClaimPlayerLevelRewardResponse : IServerResponse
    {
        public int level;
        public RewardLoot[] loots;
    }
}
