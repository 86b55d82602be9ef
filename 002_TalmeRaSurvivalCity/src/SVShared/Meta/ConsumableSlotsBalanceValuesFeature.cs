/*
 * Wraps the single initialize system that creates one meta entity per consumable slot from the
 * slot balance section.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ConsumableSlotsBalanceValuesFeature : Feature
    {
        public ConsumableSlotsBalanceValuesFeature(MetaContext metaContext, IConsumableSlotsBalanceValuesProvider consumableSlotsBalanceValuesProvider)
        {
            Add(new LoadConsumableSlotsBalanceValuesInitializeSystem(metaContext, consumableSlotsBalanceValuesProvider));
        }
    }
}
