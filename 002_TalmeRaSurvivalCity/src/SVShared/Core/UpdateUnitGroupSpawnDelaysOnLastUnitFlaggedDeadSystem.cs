/*
 * When a unit is flagged Dead and no living units remain, pulls all waiting unit groups forward by
 * the smallest remaining spawn delay, so the next group is due at once and the gaps between groups
 * are kept.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class UpdateUnitGroupSpawnDelaysOnLastUnitFlaggedDeadSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<CoreEntity> delayedUnitGroupGroup;
		IGroup<CoreEntity> notDeadUnitsGroup;

		public UpdateUnitGroupSpawnDelaysOnLastUnitFlaggedDeadSystem (CoreContext coreContext) : base (coreContext)
		{
			delayedUnitGroupGroup = coreContext.GetGroup (CoreMatcher.DelayedUnitGroup);
			notDeadUnitsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit).NoneOf(CoreMatcher.Dead));
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AllOf (CoreMatcher.Unit, CoreMatcher.Dead));
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The living-unit count is read at execute time, so the shift happens only once the
			// field is empty.
			return entity.isDead && entity.isUnit && notDeadUnitsGroup.count == 0;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			// Example: delays 30 and 45 become 0 and 15. With no delayed groups the minimum stays
			// int.MaxValue and there is nothing to change.
			int lowestRemainingDelay = int.MaxValue;
			var delayedUnitGroupEntities = delayedUnitGroupGroup.GetEntities();
			foreach (var delayedGroup in delayedUnitGroupEntities)
			{
				if (delayedGroup.delayedUnitGroup.spawnDelay < lowestRemainingDelay)
				{
					lowestRemainingDelay = (int)delayedGroup.delayedUnitGroup.spawnDelay;
				}
			}
			foreach (var delayedGroup in delayedUnitGroupEntities)
			{
				delayedGroup.ReplaceDelayedUnitGroup(delayedGroup.delayedUnitGroup.id, delayedGroup.delayedUnitGroup.spawnAreaId, delayedGroup.delayedUnitGroup.spawnDelay - lowestRemainingDelay);
			}
		}
	}
}
