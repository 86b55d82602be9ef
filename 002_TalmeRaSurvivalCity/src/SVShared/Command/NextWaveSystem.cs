/*
 * Reacts to next-wave commands by advancing delayed wave spawns in the core context. When any
 * delayed wave has no dependency, all those delays are cut by the smallest one. Only when none is
 * left are dependencies on the waves currently spawning released, which makes those delayed waves
 * dependency-free for a later command. The three groups are created once and always reflect the
 * live core entities.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class NextWaveSystem : ReactiveSystem<CommandEntity>
	{
		/// <summary>
		/// Groups live as long as the system does, and GetEntities returns their current members at
		/// the moment it is called.
		/// </summary>
		IGroup<CoreEntity> waveGroup;
		IGroup<CoreEntity> delayedWaveWithoutDependencyGroup;
		IGroup<CoreEntity> delayedWaveWithDependencyGroup;

		public NextWaveSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			waveGroup = coreContext.GetGroup(CoreMatcher.WaveSpawn);
			delayedWaveWithoutDependencyGroup = coreContext.GetGroup(CoreMatcher
				.AllOf(CoreMatcher.DelayedWaveSpawn)
				.NoneOf(CoreMatcher.DependencyOnWave));
			delayedWaveWithDependencyGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.DelayedWaveSpawn, CoreMatcher.DependencyOnWave));
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.NextWaveCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.isNextWaveCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Every command in a batch repeats this step, so two commands in one pass advance
				// the waves twice.
				var delayedWaves = delayedWaveWithoutDependencyGroup.GetEntities();

				if (delayedWaves.Length > 0)
				{
					// All delays drop by the smallest delay. For example, delays 5 and 8
					// become 0 and 3, whatever order the waves are listed in.
					ReduceDelayOfAllDelayedWavesWithoutDependency(delayedWaves, delayedWaves.Min(w => w.delayedWaveSpawn.spawnDelay));
				}
				else
				{
					// The dependency branch runs only when no dependency-free delayed wave
					// remains.
					delayedWaves = delayedWaveWithDependencyGroup.GetEntities();
					var currentWaves = waveGroup.GetEntities();

					RemoveDependencyOfAllDelayedWavesWithDependencyOfCurrentWave(delayedWaves, currentWaves);
				}
			}
		}


		static void ReduceDelayOfAllDelayedWavesWithoutDependency(CoreEntity[] delayedWaves, int delay)
		{
			foreach (var delayedWave in delayedWaves)
			{
				// The id is carried over unchanged. No delay goes below zero, because the amount
				// subtracted is the minimum of all of them.
				delayedWave.ReplaceDelayedWaveSpawn(delayedWave.delayedWaveSpawn.id, delayedWave.delayedWaveSpawn.spawnDelay - delay);
			}
		}

		static void RemoveDependencyOfAllDelayedWavesWithDependencyOfCurrentWave(CoreEntity[] delayedWaves, CoreEntity[] currentWaves)
		{
			foreach (var delayedWave in delayedWaves)
			{
				foreach (var currentWave in currentWaves)
				{
					// A delayed wave is released when its dependency equals the id of any current
					// wave, and the loop stops at the first match. The loops run over arrays taken
					// from the groups, so removing the component, which moves the entity out of
					// its group, does not disturb iteration.
					if (delayedWave.dependencyOnWave.value == currentWave.id.value)
					{
						delayedWave.RemoveDependencyOnWave();
						break;
					}
				}
			}
		}
	}
}
