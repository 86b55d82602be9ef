/*
 * Entitas feature wrapping the spawn area loader, so initializing it creates one meta context
 * entity per spawn area.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SpawnAreaBalanceValuesFeature : Feature
    {
        public SpawnAreaBalanceValuesFeature(MetaContext metaContext, ISpawnAreaBalanceValuesProvider spawnAreaBalanceValuesProvider)
        {
            Add(new LoadSpawnAreaBalanceValuesInitializeSystem(metaContext, spawnAreaBalanceValuesProvider));
        }
    }
}
