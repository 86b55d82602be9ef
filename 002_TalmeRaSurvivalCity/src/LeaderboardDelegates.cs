/*
 * Leaderboard callback signatures. A failure receives only the board id. A success also receives
 * the entries, the player's own entry and a response type.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity
{
    public delegate void GetLeaderboardDataFailure(string leaderboardId);

    public delegate void GetLeaderboardDataSuccess(string leaderboardId, List<LeaderboardEntry> leaderboardEntries, LeaderboardPlayerEntry leaderboardPlayerEntry, LeaderboardDataResponseType responseType);
}
