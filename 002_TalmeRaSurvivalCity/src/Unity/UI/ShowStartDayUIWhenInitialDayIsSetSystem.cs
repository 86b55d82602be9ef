/*
 * The first time a Day flag is added in the core context, and before the initial day has been set,
 * shows the start day UI for the current date.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShowStartDayUIWhenInitialDayIsSetSystem : ReactiveSystem<CoreEntity>
	{
		readonly UIContext uiContext;
		readonly CoreContext coreContext;

		public ShowStartDayUIWhenInitialDayIsSetSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Day);
		}

		protected override bool Filter(CoreEntity coreEntity)
		{
			return coreEntity.isDay;
		}

		protected override void Execute(List<CoreEntity> coreEntities)
		{
			if (!uiContext.isInitialDayHasBeenSet)
			{
				// If the core context has no Date yet, the UI starts at day 0.
				if (coreContext.hasDate)
				{
					uiContext.ReplaceStartDayUI(coreContext.date.day);
				}
				else
				{
					uiContext.ReplaceStartDayUI(0);
				}
				// Once this flag is set, every later Day trigger does nothing here, and day
				// changes are then left to the ProceedWithDayCommand path.
				uiContext.isInitialDayHasBeenSet = true;
			}
		}
	}
}
