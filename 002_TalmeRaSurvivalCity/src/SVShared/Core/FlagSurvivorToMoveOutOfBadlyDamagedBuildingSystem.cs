/*
 * Reacts when a survivor spot loses SaveSurvivorSpot during auto-defend. It finds the survivor
 * stationed at that spot and flags them to move out, with a delay.
 * ReduceMoveOutOfBadlyDamageBuildingDelayTickSystem counts the delay down, and
 * TryMoveSurvivorOutOfBadlyDamagedBuildingSystem acts on it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class FlagSurvivorToMoveOutOfBadlyDamagedBuildingSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;

		public FlagSurvivorToMoveOutOfBadlyDamagedBuildingSystem(CoreContext coreContext) : base(coreContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.SaveSurvivorSpot.Removed());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return !entity.isSaveSurvivorSpot && entity.hasSurvivorSpot && coreContext.isAutoDefend;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (CoreEntity survivorSpot in entities)
			{
				CoreEntity building = coreContext.GetEntityWithBuilding(survivorSpot.partOfBuilding.buildingId);

				// Spots in a building whose class is None are skipped, and so are spots with no
				// stationed survivor.
				if (building.building.buildingClass == BuildingClass.None)
				{
					continue;
				}

				CoreEntity survivor = coreContext.GetEntityWithStationedInSurvivorSpot(survivorSpot.id.value);

				if (survivor == null)
				{
					continue;
				}

				survivor.isMoveOutOfBadlyDamagedBuilding = true;
				// The delay is the total times the modifier, truncated to an int: 30 × 0.75 = 22.5
				// becomes 22 ticks.
				survivor.ReplaceMoveOutOfBadlyDamagedBuildingDelay((int)(survivor.totalMoveOutOfBadlyDamagedBuildingDelay.value * survivor.moveOutOfBadlyDamagedBuildingDelayModifier.value));
			}
		}
	}
}
