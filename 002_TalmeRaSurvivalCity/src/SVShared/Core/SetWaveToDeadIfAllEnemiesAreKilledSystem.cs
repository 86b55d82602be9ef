/*
 * Marks a wave Dead once its kill count reaches the target; it reacts to WaveKilledCounter being
 * added or replaced, so each recount is checked.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class SetWaveToDeadIfAllEnemiesAreKilledSystem : ReactiveSystem<CoreEntity>
	{

		public SetWaveToDeadIfAllEnemiesAreKilledSystem (CoreContext coreContext) : base (coreContext)
		{
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.WaveKilledCounter);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.hasWaveSpawn && entity.hasWaveKilledCounter;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// With >=, a wave whose target is 0 because it has no units is dead as soon as its
				// counter is added.
				if (entity.waveKilledCounter.value >= entity.waveKilledCounter.maxEnemiesToKill)
				{
					entity.isDead = true;
				}
			}
		}
	}
}
