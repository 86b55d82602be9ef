using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that has this makes it possible to make noise without actually generating any sound.
    /// </summary>
    [Core]
    [Unique]
    public class NoiseCanBeMadeComponent : IComponent
    {
    }
}
