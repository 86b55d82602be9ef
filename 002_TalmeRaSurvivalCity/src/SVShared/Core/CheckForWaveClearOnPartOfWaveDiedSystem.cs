/*
 * Counts kills toward a wave: when an entity tagged with the id of a wave is flagged Dead, that
 * wave entity is looked up by id and its WaveKilledCounter rises by one, with the maximum kept.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class CheckForWaveClearOnPartOfWaveDiedSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;

		public CheckForWaveClearOnPartOfWaveDiedSystem (CoreContext coreContext) : base (coreContext)
		{
			context = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Dead);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.isDead && entity.hasPartOfWave;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				var deadUnitOwningWave = context.GetEntityWithId (entity.partOfWave.value);
				if (deadUnitOwningWave == null)
				{
					//Should not happen but no need to throw a fit for this.
					continue;
				}
				// Waves without a counter are skipped, so deaths that happen before the counter
				// exists are not counted.
				if (deadUnitOwningWave.hasWaveKilledCounter)
				{
					int value = deadUnitOwningWave.waveKilledCounter.value + 1;
					// Replace rather than edit in place, so the collector of
					// SetWaveToDeadIfAllEnemiesAreKilledSystem sees the new count.
					deadUnitOwningWave.ReplaceWaveKilledCounter (value, deadUnitOwningWave.waveKilledCounter.maxEnemiesToKill);
				}
			}
		}
	}
}
