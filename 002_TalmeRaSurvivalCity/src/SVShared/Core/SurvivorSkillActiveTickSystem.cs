/*
 * On each night tick, counts the remaining skill duration down by one for living survivors that
 * are available for night and have both an end tick and a duration. When the duration reaches
 * zero, ResetSurvivorSkillActiveOnSurvivorSkillDurationPassedSystem turns the skill off.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class SurvivorSkillActiveTickSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;

		private readonly IGroup<CoreEntity> group;

		public SurvivorSkillActiveTickSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;

			group = this.coreContext.GetGroup(
				CoreMatcher.AllOf(
					CoreMatcher.Survivor,
					CoreMatcher.SurvivorSkillEndTick,
					CoreMatcher.SurvivorSkillDuration,
					CoreMatcher.AvailableForNight)
				.NoneOf(
					CoreMatcher.Dead)
			);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.hasNight && entity.hasTick;
		}

		protected override void Execute(List<CoreEntity> tickEntities)
		{
			var entities = group.GetEntities();

			foreach (var e in entities)
			{
				// while the skill end tick is not passed, reduce remaining skill duration

				if (coreContext.tick.CurrentTick <= e.survivorSkillEndTick.value)
				{
					e.ReplaceSurvivorSkillDuration(
					    e.survivorSkillDuration.value -= 1
					);
				}
			}
		}
	}
}
