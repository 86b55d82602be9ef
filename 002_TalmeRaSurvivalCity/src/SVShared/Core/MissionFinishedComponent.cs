using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Provided by <see cref="MissionFinishedEvent"/>.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class MissionFinishedComponent : IComponent
    {
    }
}
