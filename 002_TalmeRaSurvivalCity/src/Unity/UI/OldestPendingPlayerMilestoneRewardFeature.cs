/*
 * Holds the one system that keeps the UI's reference to the oldest pending milestone reward in
 * step with core state.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class OldestPendingPlayerMilestoneRewardFeature : Feature
	{
		#region Initialization

		public OldestPendingPlayerMilestoneRewardFeature(UIContext uiContext, CoreContext coreContext)
			: base() 
		{
			Add(new OldestPendingPlayerMilestoneRewardSystem(coreContext, uiContext));
		}

		#endregion
	}
}
