/*
 * Creates one meta entity per consumable with its key and values. Consumables whose upgrade data
 * is marked first also get a component holding their consumable type.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadConsumablesBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        readonly IConsumablesBalanceValuesProvider consumablesBalanceValuesProvider;

        public LoadConsumablesBalanceValuesInitializeSystem(MetaContext metaContext, IConsumablesBalanceValuesProvider consumablesBalanceValuesProvider)
        {
            context = metaContext;
            this.consumablesBalanceValuesProvider = consumablesBalanceValuesProvider;
        }

        public void Initialize()
        {
            foreach (var ent in consumablesBalanceValuesProvider.ConsumablesBalanceValues.consumables)
            {
                var entity = context.CreateEntity();
                entity.AddConsumableBalanceValues(ent.Key, ent.Value);

                // Only these entities get ConsumableBalanceValuesFirst; the others carry the
                // values component alone.
                if (ent.Value.upgrade.first)
                    entity.AddConsumableBalanceValuesFirst(ent.Value.consumableType);
            }
        }
    }
}
