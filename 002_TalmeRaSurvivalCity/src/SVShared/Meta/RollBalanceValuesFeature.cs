/*
 * Entitas feature holding only the roll balance loader, so initializing the feature stores the
 * roll values in the meta context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class RollBalanceValuesFeature : Feature
    {
        public RollBalanceValuesFeature(MetaContext metaContext, IRollBalanceValuesProvider rollBalanceValuesProvider)
        {
            Add(new LoadRollBalanceValuesInitializeSystem(metaContext, rollBalanceValuesProvider));
        }
    }
}
