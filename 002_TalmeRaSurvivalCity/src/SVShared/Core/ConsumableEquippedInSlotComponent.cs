/*
 * Points a Core entity at another by CoreEntityId, with event and state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class ConsumableEquippedInSlotComponent : IComponent
    {
        /// <summary>
        /// Unique key, so at most one entity per referenced id.
        /// </summary>
        [PrimaryEntityIndex]
        [GenerateTargetListener]
        public CoreEntityId value;
    }
}
