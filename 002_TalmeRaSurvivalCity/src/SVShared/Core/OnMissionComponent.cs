using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This entity can be linked to a <see cref="MissionComponent"/>. It indicates
    /// that it is currently on this mission, with the <see cref="MissionId"/> as entity index.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class OnMissionComponent : IComponent
    {
        /// <summary>
        /// Non-unique index so every survivor on one mission can be found by its id.
        /// </summary>
        [EntityIndex]
        public MissionId missionId;
    }
}
