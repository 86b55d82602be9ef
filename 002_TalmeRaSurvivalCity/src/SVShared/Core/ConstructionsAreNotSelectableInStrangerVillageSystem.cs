/*
 * Clears the Selectable flag on construction entities while the context is flagged as a stranger
 * village; it reacts to Construction being added or replaced.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ConstructionsAreNotSelectableInStrangerVillageSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;

		public ConstructionsAreNotSelectableInStrangerVillageSystem (CoreContext coreContext) : base (coreContext)
		{
			context = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Construction);
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The village flag is read at execute time, so constructions collected while the flag
			// is off are skipped and stay selectable until their Construction changes again.
			return context.isStrangerVillage && entity.hasConstruction;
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
