using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Primary index on buildingId: at most one ruin per building id.
    /// </summary>
    [Core]
    [GenerateStateListener]
    [GenerateEventListener]
    public class RuinComponent : IComponent
    {
        /// <summary>
        /// The id of the building template this ruin was created from.
        /// </summary>
        [PrimaryEntityIndex]
        public BuildingId buildingId;

        /// <summary>
        /// The building class the building template this ruin was create from.
        /// </summary>
        public BuildingClass buildingClass;
    }
}
