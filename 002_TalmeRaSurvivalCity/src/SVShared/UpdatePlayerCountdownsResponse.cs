/*
 * Server response batching map states, player leaderboard data, unclaimed and lost countdowns, and
 * claimable map rewards, mostly as dictionaries keyed by map, player or village id.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class UpdatePlayerCountdownsResponse : IServerResponse
    {
        public Dictionary<MapId, MapConfig> maps;
        public Dictionary<PlayerId, LeaderboardUserData> players;
        public Dictionary<VillageId, MapCountdownConfig> unclaimedCountdowns;
        public MapCountdownConfig[] lostCountdowns;
        public Dictionary<MapId, ClaimableMapRewardConfig> claimableMapRewards;
    }
}
