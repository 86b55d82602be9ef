/*
 * During auto-defend, each Tick batch tries to relocate survivors flagged to leave a badly damaged
 * building once their delay has reached zero. It asks the spot service for a free spot and issues
 * the move. A survivor whose delay is still running, or for whom no spot is found, stays flagged
 * and is retried on a later tick.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class TryMoveSurvivorOutOfBadlyDamagedBuildingSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;
		private readonly CommandContext commandContext;
		private readonly ISurvivorSpotService survivorSpotService;
		private readonly IGroup<CoreEntity> survivorGroup;

		public TryMoveSurvivorOutOfBadlyDamagedBuildingSystem(CoreContext coreContext, CommandContext commandContext, ISurvivorSpotService survivorSpotService) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.commandContext = commandContext;
			this.survivorSpotService = survivorSpotService;
			survivorGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight, CoreMatcher.MoveOutOfBadlyDamagedBuilding, CoreMatcher.MoveOutOfBadlyDamagedBuildingDelay)
				.NoneOf(CoreMatcher.Dead, CoreMatcher.MoveDelay));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Tick);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return coreContext.isAutoDefend && entity.hasTick;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			CoreEntity[] survivors = survivorGroup.GetEntities();

			foreach (CoreEntity survivor in survivors)
			{
				// The delay is counted down by ReduceMoveOutOfBadlyDamageBuildingDelayTickSystem,
				// which runs earlier in DefendAIFeature.
				if (survivor.moveOutOfBadlyDamagedBuildingDelay.value > 0)
				{
					continue;
				}

				CoreEntity survivorSpot = survivorSpotService.GetFreeSurvivorSpotInSaveBuilding(coreContext);

				// A null spot leaves both components in place, so the survivor stays in the group
				// for the next tick.
				if (survivorSpot == null)
				{
					continue;
				}
				
				survivorSpotService.TryMoveSurvivor(coreContext, commandContext, survivor, survivorSpot);

				// These are cleared regardless of what TryMoveSurvivor does. Removing them takes
				// the survivor out of this group and out of the countdown group.
				survivor.isMoveOutOfBadlyDamagedBuilding = false;
				survivor.RemoveMoveOutOfBadlyDamagedBuildingDelay();
			}
		}
	}
}
