using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using Transform = UnityEngine.Transform;

namespace TalmeRa.SurvivalCity.Unity
{
	/// <summary>
	/// Leaderboards are exposed as meta entities; callers read results from the returned id.
	/// </summary>
	public interface ILeaderboardService
    {
        /// <summary>
        /// Get an existing leaderboard as meta entity for the given LeaderboardConfig
        /// </summary>
        /// <returns>The leaderboard meta entity id</returns>
        MetaEntityId GetLeaderboard(LeaderboardConfig leaderboardDisplayConfig);

        /// <summary>
        /// Force update (request from server) existing leaderboard for the given LeaderboardConfig
        /// </summary>
        /// <returns>The leaderboard meta entity id</returns>
        MetaEntityId ForceUpdateLeaderboard(LeaderboardConfig leaderboardDisplayConfig);
    }
}
