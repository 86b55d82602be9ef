/*
 * When a wave dies and nothing is left on the field, with no delayed unit groups waiting and no
 * living units, pulls every free delayed wave forward so the soonest one is due at once. The
 * lowest spawnDelay among delayed waves without a wave dependency is subtracted from all of them,
 * so their spacing is kept.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ReduceCooldownOfAllWavesWithoutDependencyAfterWaveDeathSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<CoreEntity> wavesWithoutDependencyGroup;
		IGroup<CoreEntity> delayedUnitGroupGroup;
		IGroup<CoreEntity> unitsGroup;

		public ReduceCooldownOfAllWavesWithoutDependencyAfterWaveDeathSystem (CoreContext coreContext) : base (coreContext)
		{
			wavesWithoutDependencyGroup = coreContext.GetGroup (CoreMatcher.AllOf(CoreMatcher.DelayedWaveSpawn).NoneOf(CoreMatcher.DependencyOnWave));
			delayedUnitGroupGroup = coreContext.GetGroup (CoreMatcher.DelayedUnitGroup);
			unitsGroup = coreContext.GetGroup (CoreMatcher.AllOf(CoreMatcher.Unit).NoneOf(CoreMatcher.Dead));
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Dead);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.isDead && entity.hasWaveSpawn;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			var waveSpawnEntitiesWithoutDependency = wavesWithoutDependencyGroup.GetEntities ();
			// All three conditions are read once per batch; if any delayed group or living unit
			// remains, no delay is shortened.
			if (waveSpawnEntitiesWithoutDependency.Length > 0 && delayedUnitGroupGroup.count == 0 && unitsGroup.count == 0)
			{
				foreach (var entity in entities)
				{
					// Example: delays 5, 12 and 20 give a lowest of 5 and become 0, 7 and 15, and
					// the 0 lets the timer-finished system spawn that wave. If several waves die
					// in one batch, later passes find a lowest of 0 and change nothing.
					int lowestRemainingDelay = int.MaxValue;
					foreach (var delayedSpawn in waveSpawnEntitiesWithoutDependency)
					{
						if (delayedSpawn.delayedWaveSpawn.spawnDelay < lowestRemainingDelay)
						{
							lowestRemainingDelay = delayedSpawn.delayedWaveSpawn.spawnDelay;
						}
					}
					foreach (var delayedSpawn in waveSpawnEntitiesWithoutDependency)
					{
						delayedSpawn.ReplaceDelayedWaveSpawn (delayedSpawn.delayedWaveSpawn.id, delayedSpawn.delayedWaveSpawn.spawnDelay - lowestRemainingDelay);
					}
				}
			}
		}
	}
}
