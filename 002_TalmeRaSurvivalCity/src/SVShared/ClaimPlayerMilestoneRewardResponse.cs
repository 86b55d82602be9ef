/*
 * Server response pairing a milestone day number with an array of reward loot.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class ClaimPlayerMilestoneRewardResponse : IServerResponse
    {
        public int day;
        public RewardLoot[] loots;
    }
}
