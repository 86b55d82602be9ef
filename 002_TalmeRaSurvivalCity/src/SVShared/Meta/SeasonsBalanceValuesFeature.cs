/*
 * Entitas feature wrapping the seasons loader. Initializing it creates one meta context entity per
 * season.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SeasonsBalanceValuesFeature : Feature
    {
        public SeasonsBalanceValuesFeature(MetaContext metaContext, ISeasonsBalanceValuesProvider seasonsBalanceValuesProvider)
        {
            Add(new LoadSeasonsBalanceValuesInitializeSystem(metaContext, seasonsBalanceValuesProvider));
        }
    }
}
