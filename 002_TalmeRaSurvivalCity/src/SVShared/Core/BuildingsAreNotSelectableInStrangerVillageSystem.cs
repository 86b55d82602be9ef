/*
 * Clears the Selectable flag on building entities while the context is flagged as a stranger
 * village; it reacts to Building being added or replaced.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class BuildingsAreNotSelectableInStrangerVillageSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;

		public BuildingsAreNotSelectableInStrangerVillageSystem (CoreContext coreContext) : base (coreContext)
		{
			context = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Building);
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The village flag is read at execute time, so buildings collected while the flag is
			// off are skipped and stay selectable until their Building changes again.
			return context.isStrangerVillage && entity.hasBuilding;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				if (entity.isSelectable)
				{
					entity.isSelectable = false;
				}
			}
		}
	}
}
