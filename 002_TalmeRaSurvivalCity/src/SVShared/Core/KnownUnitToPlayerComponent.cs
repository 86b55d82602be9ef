using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This component stores information about a unit the player has already seen. 
    /// </summary>
    [Core]
    public class KnownUnitToPlayerComponent : IComponent
    {
        /// <summary>
        /// Primary index: at most one entity per known unit template id.
        /// </summary>
        [PrimaryEntityIndex]
        public TemplateId value;
    }
}
