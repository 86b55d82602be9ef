/*
 * Raises adrenaline on ticks for living survivors that are available for the night and have their
 * skill unlocked, but only while a night exists and its spawning has started. A survivor gains
 * only when no skill duration is running, its current value is below its maximum and the current
 * tick has reached its next-recover tick.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class AdrenalineGainTickSystem : ReactiveSystem<CoreEntity>
	{
		readonly CoreContext coreContext;
		private readonly IGroup<CoreEntity> survivorGroup;

		public AdrenalineGainTickSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			survivorGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(
					CoreMatcher.Survivor,
					CoreMatcher.AvailableForNight, 
					CoreMatcher.SurvivorSkillUnlocked
			).NoneOf(CoreMatcher.Dead));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.hasNight
			       && coreContext.nightEntity.isNightSpawningStart
			       && entity.hasTick;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			var survivors = survivorGroup.GetEntities();
			foreach (var survivor in survivors)
			{
				// Any one of these checks failing leaves the survivor untouched for this tick,
				// including a survivor whose adrenaline values have not been set yet.
				if (!survivor.hasSurvivorSkillDuration
				    && survivor.hasAdrenalineNextRecoverTick
				    && survivor.hasAdrenalineCurrent
				    && survivor.adrenalineCurrent.value < survivor.adrenalineMax.value
				    && coreContext.tick.CurrentTick >= survivor.adrenalineNextRecoverTick.value)
				{
					var currentAdrenaline = survivor.adrenalineCurrent.value;
					if (survivor.isEngage)
					{
						// The gain per step is the passive gain, plus the active gain when the
						// survivor is engaged. For example, current 10, passive 2 and active 3
						// while engaged gives 15. The result is not clamped to the maximum here.
						currentAdrenaline += survivor.adrenalineActiveGain.value;
					}
					currentAdrenaline += survivor.adrenalinePassiveGain.value;
					survivor.ReplaceAdrenalineCurrent(currentAdrenaline);
                    // For example, at tick 100 with a recovery rate of 5, the next gain is allowed
                    // at tick 105.
                    survivor.ReplaceAdrenalineNextRecoverTick(coreContext.tick.CurrentTick + survivor.adrenalineRecoveryRate.value);
				}

			}
		}
	}
}
