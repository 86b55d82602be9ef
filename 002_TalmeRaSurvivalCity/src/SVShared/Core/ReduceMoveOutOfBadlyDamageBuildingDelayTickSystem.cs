/*
 * While auto-defend is active, each Tick batch lowers the move-out delay by one for every living,
 * night-available survivor flagged to leave a badly damaged building.
 * TryMoveSurvivorOutOfBadlyDamagedBuildingSystem moves them once the delay reaches zero.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ReduceMoveOutOfBadlyDamageBuildingDelayTickSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly IGroup<CoreEntity> group;

		public ReduceMoveOutOfBadlyDamageBuildingDelayTickSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			group = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.MoveOutOfBadlyDamagedBuilding, CoreMatcher.MoveOutOfBadlyDamagedBuildingDelay, CoreMatcher.AvailableForNight)
				.NoneOf(CoreMatcher.Dead));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.isAutoDefend && entity.hasTick;
		}

		protected override void Execute(List<CoreEntity> tickEntities)
		{
			CoreEntity[] entities = group.GetEntities();

			foreach (CoreEntity survivor in entities)
			{
				// The countdown stops at zero rather than going negative, so zero stays the ready
				// state that the move system tests with value > 0.
				if (survivor.moveOutOfBadlyDamagedBuildingDelay.value > 0)
				{
					survivor.ReplaceMoveOutOfBadlyDamagedBuildingDelay(survivor.moveOutOfBadlyDamagedBuildingDelay.value - 1);
				}
			}
		}
	}
}
