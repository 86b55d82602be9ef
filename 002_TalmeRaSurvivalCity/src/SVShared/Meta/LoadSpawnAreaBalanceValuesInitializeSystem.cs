/*
 * Creates one meta context entity per spawn area entry during initialization, each holding the
 * area's id with its starting angle and its angle range.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSpawnAreaBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private readonly ISpawnAreaBalanceValuesProvider spawnAreaBalanceValuesProvider;

        public LoadSpawnAreaBalanceValuesInitializeSystem(MetaContext metaContext, ISpawnAreaBalanceValuesProvider spawnAreaBalanceValuesProvider)
        {
            this.context = metaContext;
            this.spawnAreaBalanceValuesProvider = spawnAreaBalanceValuesProvider;
        }


        public void Initialize()
        {
            var spawnAreaBalanceValues = spawnAreaBalanceValuesProvider.SpawnArea;

            foreach (var spawnAreaData in spawnAreaBalanceValues.spawnAreasData)
            {
                // The raw id is wrapped in a SpawnAreaId so the entities are keyed by that type.
                // Both angles are passed on without conversion or range checks.
                var spawnAreaId = new SpawnAreaId {value = spawnAreaData.id};
                context.CreateEntity().AddSpawnAreaBalanceValues( spawnAreaId, spawnAreaData.fromAngle, spawnAreaData.angleRange);
            }
        }
    }
}
