/*
 * Wraps RecordFinishUpgradeBuildingSystem in a feature, passing it the core and command contexts,
 * the tracker and the economy service.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class TrackingFinishUpgradeBuildingFeature : global::Feature
	{
		public TrackingFinishUpgradeBuildingFeature(global::CoreContext coreContext, global::CommandContext commandContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			Add(new RecordFinishUpgradeBuildingSystem(coreContext, commandContext, tracking, playerEconomyService));
		}
	}
}
