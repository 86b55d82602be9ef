/*
 * Clears the Selectable flag on ruin entities while the context is flagged as a stranger village;
 * it reacts to Ruin being added or replaced.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class RuinsAreNotSelectableInStrangerVillageSystem : ReactiveSystem<CoreEntity>
	{
		private readonly CoreContext coreContext;

		public RuinsAreNotSelectableInStrangerVillageSystem (CoreContext coreContext) : base (coreContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Ruin);
		}

		protected override bool Filter (CoreEntity entity)
		{
			// The village flag is read at execute time, so ruins collected while the flag is off
			// are skipped and stay selectable until their Ruin changes again.
			return coreContext.isStrangerVillage && entity.hasRuin;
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
