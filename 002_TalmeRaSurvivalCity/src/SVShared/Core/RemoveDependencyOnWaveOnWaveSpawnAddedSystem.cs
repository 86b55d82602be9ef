/*
 * Frees entities meant to spawn together with a wave: when an entity gains WaveSpawn, every entity
 * with DependencyOnWave and SpawnWithWave that names that wave id loses its dependency, which puts
 * it into the delayed-wave tick group.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class RemoveDependencyOnWaveOnWaveSpawnAddedSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<CoreEntity> dependentEntitiesGroup;

		public RemoveDependencyOnWaveOnWaveSpawnAddedSystem (CoreContext coreContext) : base (coreContext)
		{
			dependentEntitiesGroup = coreContext.GetGroup (CoreMatcher.AllOf (CoreMatcher.DependencyOnWave, CoreMatcher.SpawnWithWave));
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.WaveSpawn);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.hasWaveSpawn;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var wave in entities)
			{
				// Taken again for each wave as a copy, because removing the dependency drops
				// entities from the live group.
				var dependentEntities = dependentEntitiesGroup.GetEntities ();
				foreach (var entity in dependentEntities)
				{
					if (entity.dependencyOnWave.value == wave.id.value)
					{
						entity.RemoveDependencyOnWave ();
					}
				}
			}
		}
	}
}
