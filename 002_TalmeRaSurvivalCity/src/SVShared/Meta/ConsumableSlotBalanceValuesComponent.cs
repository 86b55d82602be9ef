/*
 * Meta component keyed by slot id, one entity per slot, holding a required player level.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class ConsumableSlotBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public ConsumableSlotId id;
        public int requiredPlayerLevel;
    }
}
