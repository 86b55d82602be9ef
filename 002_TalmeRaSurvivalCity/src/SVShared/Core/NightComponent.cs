using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Night entities have this component.
    /// </summary>
    [Core]
    [Unique]
    [GenerateStateListener]
    public class NightComponent : IComponent
    {
        /// <summary>
        /// Unique: only one night entity exists; the id says which night it is.
        /// </summary>
        public NightId id;
    }
}
