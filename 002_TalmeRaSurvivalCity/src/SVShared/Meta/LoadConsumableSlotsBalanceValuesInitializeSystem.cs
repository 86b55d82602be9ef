/*
 * Creates one meta entity per configured consumable slot, storing a slot id and that slot's
 * requiredPlayerLevel value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadConsumableSlotsBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        readonly IConsumableSlotsBalanceValuesProvider consumableSlotsBalanceValuesProvider;

        public LoadConsumableSlotsBalanceValuesInitializeSystem(MetaContext metaContext, IConsumableSlotsBalanceValuesProvider consumableSlotsBalanceValuesProvider)
        {
            context = metaContext;
            this.consumableSlotsBalanceValuesProvider = consumableSlotsBalanceValuesProvider;
        }

        public void Initialize()
        {
            // The loop runs by index because each slot id is taken from the slot's position in the
            // array.
            for (int i = 0; i < consumableSlotsBalanceValuesProvider.ConsumableSlotsBalanceValues.slots.Length; i++)
            {
                var ent = consumableSlotsBalanceValuesProvider.ConsumableSlotsBalanceValues.slots[i];
                var entity = context.CreateEntity();
                // Ids are one-based: slots[0] becomes ConsumableSlotId 1 and slots[2] becomes 3,
                // so they depend on array order.
                entity.AddConsumableSlotBalanceValues(new ConsumableSlotId(i + 1), ent.requiredPlayerLevel);
            }
        }
    }
}
