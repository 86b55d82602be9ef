using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Reactive component added to the Night Entity. This component marks the start of the night spawning to mark the night need to be refreshed.
    /// </summary>
    [Core]
    [Unique]
    public class NightSpawningStartComponent : IComponent
    {
    }
}
