namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A player's public details as the server sends them with map and countdown responses, keyed
    /// by player id.
    /// </summary>
    public class LeaderboardUserData
    {
        public int level;
        public string displayName;
    }
}
