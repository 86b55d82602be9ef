/*
 * Wraps the single initialize system that loads the daily login balance section into the meta
 * context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class DailyLoginBalanceValuesFeature : Feature
    {
        public DailyLoginBalanceValuesFeature(MetaContext metaContext, IDailyLoginBalanceValuesProvider dailyLoginBalanceValuesProvider)
        {
            Add(new LoadDailyLoginBalanceValuesInitializeSystem(metaContext, dailyLoginBalanceValuesProvider));
        }
    }
}
