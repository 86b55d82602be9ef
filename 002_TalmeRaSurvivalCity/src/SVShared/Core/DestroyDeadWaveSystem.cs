/*
 * Flags a wave for destruction once it is marked Dead. Only entities that also carry WaveSpawn are
 * caught, so dead units and other dead entities are left to other systems.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class DestroyDeadWaveSystem : ReactiveSystem<CoreEntity>
	{

		public DestroyDeadWaveSystem (CoreContext coreContext) : base (coreContext)
		{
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
			foreach (var entity in entities)
			{
				entity.isDestroy = true;
			}
		}
	}
}
