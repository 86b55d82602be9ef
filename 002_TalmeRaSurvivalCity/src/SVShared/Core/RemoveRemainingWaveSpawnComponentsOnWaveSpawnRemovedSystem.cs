/*
 * When an entity stops matching both SpawnWithWave and SpawnAfterDeathOfWave, clears both flags,
 * so neither one is left behind on its own.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class RemoveRemainingWaveSpawnComponentsOnWaveSpawnRemovedSystem : ReactiveSystem<CoreEntity>
	{
		public RemoveRemainingWaveSpawnComponentsOnWaveSpawnRemovedSystem (CoreContext coreContext) : base (coreContext)
		{
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AllOf(CoreMatcher.SpawnWithWave,CoreMatcher.SpawnAfterDeathOfWave).Removed());
		}

		protected override bool Filter (CoreEntity entity)
		{
			return true;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				entity.isSpawnWithWave = false;
				entity.isSpawnAfterDeathOfWave = false;
			}
			// Drops anything collected while this Execute ran, so it is not handled again on the
			// next run.
			Clear ();
		}
	}
}
