/*
 * During night with auto-defend on, each Tick batch lowers the idle position-switch delay by one.
 * Only entities that are alive, available for night, not under a move delay and not aiming at a
 * target count down. Excluded entities keep their delay frozen until they match the group again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ReduceSurvivorDefendAIPositionSwitchMoveDelayTickSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly IGroup<CoreEntity> group;

		public ReduceSurvivorDefendAIPositionSwitchMoveDelayTickSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			group = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.DefendAIIdlePositionSwitchMoveDelay, CoreMatcher.AvailableForNight)
				.NoneOf(CoreMatcher.Dead, CoreMatcher.MoveDelay, CoreMatcher.AimTarget));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.hasNight && coreContext.isAutoDefend;
		}

		protected override void Execute(List<CoreEntity> tickEntities)
		{
			CoreEntity[] entities = group.GetEntities();

			foreach (CoreEntity survivor in entities)
			{
				// The countdown stops at zero and never goes negative.
				if (survivor.defendAIIdlePositionSwitchMoveDelay.value > 0)
				{
					survivor.ReplaceDefendAIIdlePositionSwitchMoveDelay(survivor.defendAIIdlePositionSwitchMoveDelay.value - 1);
				}
			}
		}
	}
}
