using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	/// <summary>
	/// Frees waves that were set to spawn after a given wave once that wave dies.
	/// </summary>
	public class RemoveDependencyOnDeadAddedSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<CoreEntity> dependentEntitiesGroup;

		public RemoveDependencyOnDeadAddedSystem (CoreContext coreContext) : base (coreContext)
		{
			dependentEntitiesGroup = coreContext.GetGroup (CoreMatcher.AllOf (CoreMatcher.DependencyOnWave, CoreMatcher.SpawnAfterDeathOfWave));
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Dead);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.hasWaveSpawn && entity.isDead;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			// Takes a copy of the group first, since removing the dependency takes entities out of
			// the group during the loop; an entity freed for an earlier dead wave stays in the copy.
			var dependentEntities = dependentEntitiesGroup.GetEntities ();
			foreach (var deadWave in entities)
			{
				foreach (var entity in dependentEntities)
				{
					if (entity.hasDependencyOnWave && entity.dependencyOnWave.value == deadWave.id.value)
					{
						entity.RemoveDependencyOnWave ();
					}
				}
			}
		}
	}
}
