/*
 * Once a Win flag or a Defeat component appears, resets skill state on every entity that has both
 * Survivor and AvailableForNight. The activable, active and pending flags are cleared, and the
 * remaining duration and end tick are removed. The collected entities only signal the end of the
 * match; the work runs over the cached group.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class RemoveSurvivorSkillValuesOnNightRemovedSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;

		private readonly IGroup<CoreEntity> survivorGroup;

		public RemoveSurvivorSkillValuesOnNightRemovedSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;

			// The group is built once and kept current by the context, so Execute sees present
			// membership.
			survivorGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Win, CoreMatcher.Defeat));
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.isWin || entity.hasDefeat;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			var survivors = survivorGroup.GetEntities();

			foreach (var s in survivors)
			{
				s.isSurvivorSkillActivable = false;

				// When the flag was set, clearing it here also lets
				// RemoveSurvivorSkillDurationOnSurvivorSkillActiveRemoved remove the total
				// duration that this loop leaves behind.
				s.isSurvivorSkillActive = false;

				s.isSurvivorSkillActivationPending = false;

				if (s.hasSurvivorSkillDuration)
				{
					s.RemoveSurvivorSkillDuration();
				}

				if (s.hasSurvivorSkillEndTick)
				{
					s.RemoveSurvivorSkillEndTick();
				}
			}
		}
	}
}
