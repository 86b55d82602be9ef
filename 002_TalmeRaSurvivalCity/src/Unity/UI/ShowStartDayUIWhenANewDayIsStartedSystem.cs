/*
 * Each time a ProceedWithDayCommand entity joins its group, shows the start day UI for the current
 * date. It also marks the initial day as set, which makes ShowStartDayUIWhenInitialDayIsSetSystem
 * skip its own update.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShowStartDayUIWhenANewDayIsStartedSystem : IInitializeSystem, ITearDownSystem
	{
		CommandContext commandContext;
		readonly UIContext uiContext;
		readonly CoreContext coreContext;
		IGroup<CommandEntity> proceedWithDayCommandGroup;

		public ShowStartDayUIWhenANewDayIsStartedSystem(CommandContext commandContext, UIContext uiContext, CoreContext coreContext)
		{
			this.commandContext = commandContext;
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}

		public void Initialize()
		{
			// The group is created here rather than in the constructor, so TearDown must run only
			// after Initialize. TearDown then clears the field.
			proceedWithDayCommandGroup = commandContext.GetGroup(CommandMatcher.ProceedWithDayCommand);
			proceedWithDayCommandGroup.OnEntityAdded += ProceedWithDayCommandGroup_OnEntityAdded;
		}
		
		void ProceedWithDayCommandGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			uiContext.isInitialDayHasBeenSet = true;
			// coreContext.date is read without a hasDate check, so a Date must exist when the
			// command arrives.
			uiContext.ReplaceStartDayUI(coreContext.date.day);
		}

		public void TearDown()
		{
			proceedWithDayCommandGroup.OnEntityAdded -= ProceedWithDayCommandGroup_OnEntityAdded;
			proceedWithDayCommandGroup = null;
		}
	}
}
