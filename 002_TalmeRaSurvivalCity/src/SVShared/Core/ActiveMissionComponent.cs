using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This entity represents a currently active <see cref="TalmeRa.SurvivalCity.SVShared.MissionTemplate"/>. 
    /// </summary>
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class ActiveMissionComponent : IComponent
    {
        /// <summary>
        /// Game time at which the mission started; with endTime it bounds the mission.
        /// </summary>
        public GameTime startTime; 
        /// <summary>
        /// Game time at which the mission finishes and its result is decided.
        /// </summary>
        public GameTime endTime; 
        /// <summary>
        /// Success probability fixed when the mission was started from its available entry.
        /// </summary>
        public float successChance;
    }
}
