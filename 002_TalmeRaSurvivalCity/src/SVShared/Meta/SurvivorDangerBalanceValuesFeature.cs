/*
 * Entitas feature wrapping the survivor danger loader, which stores the health ratio limit in the
 * meta context on initialization.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorDangerBalanceValuesFeature : Feature
    {
        public SurvivorDangerBalanceValuesFeature(MetaContext metaContext, ISurvivorDangerBalanceValuesProvider survivorDangerBalanceValuesProvider)
        {
            Add(new LoadSurvivorDangerBalanceValuesInitializeSystem(metaContext, survivorDangerBalanceValuesProvider));
        }
    }
}
