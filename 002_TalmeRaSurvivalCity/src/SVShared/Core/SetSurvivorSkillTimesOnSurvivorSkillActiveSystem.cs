/*
 * Starts a survivor skill's timers when its SurvivorSkillActive flag is set. The duration is
 * looked up in the meta context's balance values for the skill template and stored as remaining
 * duration, total duration and end tick.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class SetSurvivorSkillTimesOnSurvivorSkillActiveSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		public SetSurvivorSkillTimesOnSurvivorSkillActiveSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.SurvivorSkillActive);
		}

		protected override bool Filter(CoreEntity entity)
		{
			// The flag is checked again because it may have been cleared before Execute.
			return entity.isSurvivorSkillActive &&
				entity.hasSurvivor &&
				entity.hasSurvivorSkill;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var e in entities)
			{
				var survivorSkillBalancingEntity = metaContext.GetEntityWithSurvivorSkillBalanceValues(e.survivorSkill.templateId);

				var survivorSkillVariables = survivorSkillBalancingEntity.survivorSkillBalanceValues.values;

				// Add throws if the component is present, so this relies on the removal system
				// having removed the timers when the skill last ended.
				e.AddSurvivorSkillDuration(survivorSkillVariables.duration);
				e.AddSurvivorTotalSkillDuration(survivorSkillVariables.duration);
				// Example: current tick 100 and duration 30 give end tick 130.
				e.AddSurvivorSkillEndTick(coreContext.tick.CurrentTick + survivorSkillVariables.duration);
			}
		}

	}
}
