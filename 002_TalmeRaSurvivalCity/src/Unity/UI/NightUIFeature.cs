/*
 * Wraps the single system that leaves survivor movement mode when night begins.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NightUIFeature : Feature
	{
		#region Initialization

		public NightUIFeature(CoreContext coreContext, UIContext uiContext) : base()
		{
			Add(new DisableInSurvivorMovementModeOnNightStartSystem(coreContext, uiContext));
		}

		#endregion
	}
}
