/*
 * Wraps the single initialize system that creates consumable balance entities from the consumables
 * section.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ConsumablesBalanceValuesFeature : Feature
    {
        public ConsumablesBalanceValuesFeature(MetaContext metaContext, IConsumablesBalanceValuesProvider consumablesBalanceValuesProvider)
        {
            Add(new LoadConsumablesBalanceValuesInitializeSystem(metaContext, consumablesBalanceValuesProvider));
        }
    }
}
