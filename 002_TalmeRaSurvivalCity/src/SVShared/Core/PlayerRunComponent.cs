using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Stores the player run which is used to determine if the leader board needs to be updated.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class PlayerRunComponent : IComponent
    {
        /// <summary>
        /// Current run value, compared to decide whether the leaderboard needs updating.
        /// </summary>
        public int run;
    }
}
