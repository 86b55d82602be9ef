/*
 * Server response with the current map, leaderboard data per player id, and a separate last-seen
 * map state.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class GetMapInfoResponse : IServerResponse
    {
        public MapConfig map;
        public Dictionary<PlayerId, LeaderboardUserData> players;
        public MapConfig lastSeenMapState;
    }
}
