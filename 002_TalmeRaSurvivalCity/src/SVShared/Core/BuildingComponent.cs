/*
 * Core component keyed by BuildingId and carrying a BuildingClass, with event and state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class BuildingComponent : IComponent
    {
        /// <summary>
        /// Primary index, so a BuildingId resolves to one entity; a duplicate id throws.
        /// </summary>
        [PrimaryEntityIndex]
        public BuildingId buildingId;

        public BuildingClass buildingClass;
    }
}
