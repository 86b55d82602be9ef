using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This entity holds information about possible mission rewards that should be handed out if the mission was successful. Enemy camp, etc.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class MissionRewardComponent : IComponent
    {
        /// <summary>
        /// Reward ids to hand out only if the mission succeeds.
        /// </summary>
        public string[] rewardIds;
    }
}
