/*
 * Counts down every delayed wave that depends on no other wave by one for each batch of Tick
 * changes, however many tick entities were collected.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class TickDelayedWaveSpawnWithoutDependencyOnWaveSystem : ReactiveSystem<CoreEntity>
	{
		CoreContext context;
		IGroup<CoreEntity> group;

		public TickDelayedWaveSpawnWithoutDependencyOnWaveSystem (CoreContext coreContext) : base (coreContext)
		{
			context = coreContext;
			group = context.GetGroup (CoreMatcher.AllOf(CoreMatcher.DelayedWaveSpawn).NoneOf(CoreMatcher.DependencyOnWave));
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Tick);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return true;
		}

		protected override void Execute (List<CoreEntity> tickEntities)
		{
			var entities = group.GetEntities();
			foreach (var entity in entities)
			{
				// Replace rather than edit in place, so the timer-finished system sees each step;
				// the delay may go below zero, which that system accepts through <= 0.
				entity.ReplaceDelayedWaveSpawn (entity.delayedWaveSpawn.id, entity.delayedWaveSpawn.spawnDelay - 1);
			}
		}
	}
}
