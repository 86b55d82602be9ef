/*
 * Entitas feature wrapping the survivor stats loader, so initializing it creates one meta context
 * entity per stat effect entry.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorStatsBalanceValuesFeature : Feature
    {
        public SurvivorStatsBalanceValuesFeature(MetaContext metaContext, 
            ISurvivorStatsBalanceValuesProvider survivorStatsBalanceValuesProvider)
        {
            Add(new LoadSurvivorStatsBalanceValuesInitializeSystem(metaContext, survivorStatsBalanceValuesProvider));
        }
    }
}
