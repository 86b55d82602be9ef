using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The entity which has this belongs to one of the three maps
    /// </summary>
    [Core]
    public class PartOfMapComponent : IComponent
    {
        /// <summary>
        /// Identifies which of the three maps this entity belongs to.
        /// </summary>
        public MapId mapId;
    }
}
