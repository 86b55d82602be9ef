using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Stores the player's longest streak which is used to determine if the leader board needs to be updated.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class PlayerLongestStreakComponent : IComponent
    {
        /// <summary>
        /// Longest streak in days, compared to decide whether the leaderboard needs updating.
        /// </summary>
        public int day;
    }
}
