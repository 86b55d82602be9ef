/*
 * Turns a night's wave balance values from the meta context into delayed-spawn entities in the
 * core context, one per wave in wave-index order, and returns them in that order. Each wave
 * depends on the night entity. Its spawn timing decides whether it is chained to the wave before
 * it: AfterDeath waits on the previous wave, and With joins the previous wave's group. The loop
 * carries the previous wave entity forward, so each wave sees the one created just before it.
 */
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class NightWavesFactory: INightWavesFactory
    {
        public CoreEntity[] CreateNightWaves(
            CoreContext coreContext,
            MetaContext metaContext, NightId id)
        { 
            // Scans every wave balance entry and keeps only this night's entries. A night with no
            // entries yields an empty array.
            var nightWaveMetaEntities = metaContext.GetGroup(MetaMatcher.WaveBalanceValues).GetEntities()
                .Where(waveEntity=>waveEntity.waveBalanceValues.id.nightId == id).ToList();
            // Sorting by wave index makes the previous wave mean the one with the next lower
            // index, whatever order the group returns.
            nightWaveMetaEntities.Sort((x,y)=>x.waveBalanceValues.id.waveIndex.CompareTo(y.waveBalanceValues.id.waveIndex));

            CoreEntity lastWaveEntity = null;
            var nightWaveCoreEntities = new CoreEntity[nightWaveMetaEntities.Count];
            var nightWaveIndex = 0;

            foreach (var waveMetaEntity in nightWaveMetaEntities)
            {
                var delayedWaveEntity = coreContext.CreateEntity();
                nightWaveCoreEntities[nightWaveIndex++] = delayedWaveEntity;
                
                delayedWaveEntity.AddDelayedWaveSpawn(waveMetaEntity.waveBalanceValues.id, waveMetaEntity.waveBalanceValues.spawnDelay);
                // A night entity must already exist, since every wave depends on it.
                delayedWaveEntity.AddDependency(coreContext.nightEntity.id.value);
                AddDependencyComponent(lastWaveEntity, delayedWaveEntity, waveMetaEntity.waveBalanceValues.spawnTiming);
                AddSpawnTimingComponent(waveMetaEntity.waveBalanceValues.spawnTiming, delayedWaveEntity);
                
                lastWaveEntity = delayedWaveEntity;
            }

            return nightWaveCoreEntities;
        }

        /// <summary>
        /// Example: waves 0 and 1 are AfterDeath, and waves 2 and 3 are With. Wave 1 waits on wave
        /// 0. Wave 2 waits on wave 1, because wave 1 is not With. Wave 3 sees that wave 2 is With
        /// and copies its target, so it also waits on wave 1. A With wave whose predecessor has no
        /// wave dependency, such as the first wave, gets no dependency.
        /// </summary>
        void AddDependencyComponent(CoreEntity lastWaveEntity, CoreEntity delayedWaveEntity, SpawnTiming spawnTiming)
        {
            switch (spawnTiming)
            {
                case SpawnTiming.With:
                    if (lastWaveEntity != null && lastWaveEntity.hasDependencyOnWave)
                    {
                        var dependencyOnWaveEntityId = lastWaveEntity.id.value;
                        if (lastWaveEntity.isSpawnWithWave)
                        {
                            dependencyOnWaveEntityId = lastWaveEntity.dependencyOnWave.value;
                        }
                        delayedWaveEntity.AddDependencyOnWave(dependencyOnWaveEntityId);
                    }
                    break;
                
                case SpawnTiming.AfterDeath:
                    if (lastWaveEntity != null)
                    {
                        delayedWaveEntity.AddDependencyOnWave(lastWaveEntity.id.value);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Timings other than With and AfterDeath leave the wave with neither flag. The previous
        /// wave's flag read above was set in its own loop iteration.
        /// </summary>
        void AddSpawnTimingComponent(SpawnTiming spawnTiming, CoreEntity delayedWaveEntity)
        {
            switch (spawnTiming)
            {
                case SpawnTiming.With:
                    delayedWaveEntity.isSpawnWithWave = true;
                    break;
                
                case SpawnTiming.AfterDeath:
                    delayedWaveEntity.isSpawnAfterDeathOfWave = true;
                    break;
            }
        }

    }
}
