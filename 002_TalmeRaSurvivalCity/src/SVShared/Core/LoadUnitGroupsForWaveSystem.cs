/*
 * When a wave spawns, reads its unit group spawn entries from the meta context and creates one
 * delayed unit group entity for each entry, each carrying the wave id as its Dependency. It adds
 * up the units of all groups into a WaveKilledCounter that starts at zero, and the kill-counting
 * and wave-death systems later compare against that counter.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class LoadUnitGroupsForWaveSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;
		private MetaContext metaContext;

		public LoadUnitGroupsForWaveSystem (CoreContext coreContext, MetaContext metaContext) : base (coreContext)
		{
			context = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.WaveSpawn);
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The counter also marks a wave as loaded, so replacing WaveSpawn later does not
			// create its groups a second time.
			return entity.hasWaveSpawn && !entity.hasWaveKilledCounter;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				WaveBalanceValuesComponent waveBalanceValues = metaContext.GetEntityWithWaveBalanceValues (entity.waveSpawn.id).waveBalanceValues;
				var unitGroupSpawnBalanceValuesEntities = metaContext.GetEntitiesWithUnitGroupSpawnBalanceValues (entity.waveSpawn.id);
				// Example: groups with 3 and 4 unit ids give a target of 7 kills.
				int totalEnemiesSpawning = 0;
				foreach (var groupSpawnBalanceValuesEntity in unitGroupSpawnBalanceValuesEntities)
				{
					var unitGroupBalanceValuesEntity = metaContext.GetEntityWithUnitGroupBalanceValues (groupSpawnBalanceValuesEntity.unitGroupSpawnBalanceValues.unitGroupId);
					totalEnemiesSpawning += unitGroupBalanceValuesEntity.unitGroupBalanceValues.unitIds.Length;
					CreateUnitGroup (groupSpawnBalanceValuesEntity.unitGroupSpawnBalanceValues.spawnAreaId, groupSpawnBalanceValuesEntity.unitGroupSpawnBalanceValues.waveSpawnDelay, groupSpawnBalanceValuesEntity.unitGroupSpawnBalanceValues.unitGroupId, entity.id.value);
				}
				entity.AddWaveKilledCounter (0, totalEnemiesSpawning);
			}
		}

		/// <summary>
		/// Each group starts as a DelayedUnitGroup with its configured delay and spawn area, and
		/// its Dependency records the id of the wave that owns it.
		/// </summary>
		private void CreateUnitGroup (SpawnAreaId spawnAreaId, long spawnDelay, UnitGroupId unitGroupId, CoreEntityId waveId)
		{
			var unitGroupEntity = context.CreateEntity ();
			unitGroupEntity.AddDelayedUnitGroup (unitGroupId, spawnAreaId, spawnDelay);
			unitGroupEntity.AddDependency (waveId);
		}
	}
}
