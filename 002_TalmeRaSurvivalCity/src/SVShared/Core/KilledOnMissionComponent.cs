using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Provided with <see cref="SuvivorKilledMissionEvent"/> on <see cref="OnMissionComponent"/>.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class KilledOnMissionComponent : IComponent
    {
    }
}
