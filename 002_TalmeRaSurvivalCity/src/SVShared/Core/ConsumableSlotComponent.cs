/*
 * Keys a Core entity by ConsumableSlotId through a primary index, so each slot id maps to one
 * entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class ConsumableSlotComponent : IComponent
    {
        [PrimaryEntityIndex]
        public ConsumableSlotId value;
    }
}
