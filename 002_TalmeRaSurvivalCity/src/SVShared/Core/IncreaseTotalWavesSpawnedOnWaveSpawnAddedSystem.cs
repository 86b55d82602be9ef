/*
 * Keeps a running count of spawned waves on the night entity by adding the number of entities that
 * gained or replaced WaveSpawn in this batch.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class IncreaseTotalWavesSpawnedOnWaveSpawnAddedSystem : ReactiveSystem<CoreEntity>
	{
		CoreContext context;

		public IncreaseTotalWavesSpawnedOnWaveSpawnAddedSystem (CoreContext coreContext) : base (coreContext)
		{
			context = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.WaveSpawn);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.hasWaveSpawn && context.hasNight;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			// The first batch of a night adds the counter and later batches add to it; for
			// example, 2 already counted plus 3 collected gives 5.
			if (context.nightEntity.hasTotalWavesSpawned)
			{
				context.nightEntity.ReplaceTotalWavesSpawned (context.nightEntity.totalWavesSpawned.count + entities.Count);
			}
			else
			{
				context.nightEntity.AddTotalWavesSpawned (entities.Count);
			}
		}
	}
}
