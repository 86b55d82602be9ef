/*
 * Adds the start day systems: one copies server responses into StartDayInfo, and two show the
 * start day UI for a new day and for the initial day.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartDayUIFeature : Feature
	{
		public StartDayUIFeature (UIContext uiContext, CommandContext commandContext, CoreContext coreContext)
		{
			Add(new CreateStartDayInfoInStartDayResponseSystem(uiContext, commandContext));
			Add(new ShowStartDayUIWhenANewDayIsStartedSystem(commandContext, uiContext, coreContext));
			Add (new ShowStartDayUIWhenInitialDayIsSetSystem(coreContext, uiContext));
		}
	}
}
