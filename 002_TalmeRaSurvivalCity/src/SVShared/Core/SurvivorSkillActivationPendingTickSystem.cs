/*
 * On each night tick, turns pending skill activations into active ones for survivors that are
 * alive, available for night and without MoveDelay. A skill whose balance values need an aim
 * target stays pending until the survivor has one. Setting the active flag then drives
 * SetSurvivorSkillTimesOnSurvivorSkillActiveSystem and the systems after it in the feature.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class SurvivorSkillActivationPendingTickSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		private readonly IGroup<CoreEntity> group;

		public SurvivorSkillActivationPendingTickSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;

			// Dead survivors and survivors with MoveDelay stay out of the group, so their pending
			// flag stays until they qualify again.
			group = this.coreContext.GetGroup(
				CoreMatcher.AllOf(
					CoreMatcher.Survivor,
					CoreMatcher.SurvivorSkillActivationPending,
					CoreMatcher.AvailableForNight)
				.NoneOf(
					CoreMatcher.Dead,
					CoreMatcher.MoveDelay)
			);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasTick && coreContext.hasNight;
		}

		protected override void Execute(List<CoreEntity> tickEntities)
		{
			// GetEntities returns an array snapshot, so entities leaving the group when pending is
			// cleared do not disturb the loop.
			var entities = group.GetEntities();

			foreach (var e in entities)
			{
				// check aim target needed

				var metaEntity = metaContext.GetEntityWithSurvivorSkillBalanceValues(e.survivorSkill.templateId);

				var aimTargetNeeded = metaEntity.survivorSkillBalanceValues.values.needsAimTarget;

				if (aimTargetNeeded && !e.hasAimTarget)
				{
					continue;
				}

				// set is active

				e.isSurvivorSkillActive = true;
				// Clearing pending removes the survivor from the group, so each pending request
				// activates once.
				e.isSurvivorSkillActivationPending = false;
			}
		}
	}
}
