/*
 * Field-only leaderboard rows; the player entry adds a rank percentage and next-score rank to a
 * normal row.
 */
namespace TalmeRa.SurvivalCity
{
    public class LeaderboardEntry
    {
        public int rank;
        public string userName;
        public int nightNumber;
        public int runNumber;
        public string userId;
        public string when;
        public string city;
        public string country;
        public int playerLevel;
    }

    public class LeaderboardPlayerEntry : LeaderboardEntry
    {
        public float rankPercentage;
        public int nextScoreRank;
    }
}
