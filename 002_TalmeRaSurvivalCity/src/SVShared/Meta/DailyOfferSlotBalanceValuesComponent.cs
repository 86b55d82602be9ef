/*
 * Meta component keyed by an integer slot index; the primary index allows one offer per slot.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class DailyOfferSlotBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public int slotIndex;
        public DailyOfferBalanceValues value;
    }
}
