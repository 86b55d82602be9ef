using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// The game has no system of its own for the day interface, so this feature holds only the
	/// one that opens the day preparation menu while it is day.
	/// </summary>
	public class DayUIFeature : Feature
	{
		public DayUIFeature(CoreContext coreContext, UIContext uiContext)
		{
			Add(new SetDayPreparationUIOnDayChangedSystem(coreContext, uiContext));
		}
	}

	/// <summary>
	/// Follows the unique day flag: the day preparation menu is open during the day and closed
	/// when the day ends.
	/// </summary>
	public class SetDayPreparationUIOnDayChangedSystem : ReactiveSystem<CoreEntity>
	{
		readonly CoreContext coreContext;
		readonly UIContext uiContext;

		public SetDayPreparationUIOnDayChangedSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Day.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			uiContext.isDayPreparationUI = coreContext.isDay;
		}
	}
}
