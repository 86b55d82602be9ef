/*
 * Turns a delayed wave whose countdown has reached zero or below into a spawned wave, but only
 * while a night exists and the entity no longer depends on another wave. Because it reacts to
 * every DelayedWaveSpawn replacement, each tick's countdown is checked again.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class AddWaveSpawnOnDelayedWaveTimerFinishedSystem : ReactiveSystem<CoreEntity>
	{
		CoreContext coreContext;

		public AddWaveSpawnOnDelayedWaveTimerFinishedSystem (CoreContext coreContext) : base (coreContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.DelayedWaveSpawn);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.hasDelayedWaveSpawn && entity.delayedWaveSpawn.spawnDelay <= 0 && !entity.hasDependencyOnWave && coreContext.hasNight;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				entity.AddWaveSpawn (entity.delayedWaveSpawn.id);
				// Removing the delayed component takes the entity out of the tick group, so its
				// countdown stops.
				entity.RemoveDelayedWaveSpawn ();
			}
		}
	}
}
