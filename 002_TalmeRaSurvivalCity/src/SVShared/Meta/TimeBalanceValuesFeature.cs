/*
 * Entitas feature wrapping the time loader, which sets the unique time component in the meta
 * context on initialization.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class TimeBalanceValuesFeature : Feature
    {
        public TimeBalanceValuesFeature(MetaContext metaContext, ITimeBalanceValuesProvider timebalanceValuesProvider)
        {
            Add(new LoadTimeBalanceValuesInitializeSystem(metaContext, timebalanceValuesProvider));
        }
    }
}
