/*
 * Entitas feature wrapping the starving loader, which stores the starve chance in the meta context
 * when the feature initializes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorStarvingBalanceValuesFeature : Feature
    {
        public SurvivorStarvingBalanceValuesFeature(MetaContext metaContext, 
            ISurvivorStarvingBalanceValuesProvider survivorStarvingBalanceValuesProvider)
        {
            Add(new LoadSurvivorStarvingBalanceValuesInitializeSystem(metaContext, 
                survivorStarvingBalanceValuesProvider));
        }
    }
}
