using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Provided by <see cref="OnMissionComponent"/>.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class MissionSuccessfulComponent : IComponent
    {
    }
}
