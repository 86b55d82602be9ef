/*
 * Empty Core marker that generated code exposes as a boolean flag.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class SpawnAfterDeathOfWaveComponent : IComponent
    {
    }
}
