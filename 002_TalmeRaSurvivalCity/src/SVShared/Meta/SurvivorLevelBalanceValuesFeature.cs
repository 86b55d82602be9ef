/*
 * Entitas feature wrapping the survivor level loader, so initializing it creates one indexed meta
 * context entity per level entry.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorLevelBalanceValuesFeature : Feature
    {
        public SurvivorLevelBalanceValuesFeature(MetaContext metaContext,
            ISurvivorLevelBalanceValuesProvider survivorLevelBalanceValuesProvider)
        {
            Add(new LoadSurvivorLevelBalanceValuesInitializeSystem(metaContext, survivorLevelBalanceValuesProvider));
        }
    }
}
