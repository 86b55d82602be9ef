/*
 * Holds only RecordRushBuildingSystem, handing it the command and core contexts, the tracking
 * service and the economy service used for snapshots.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingRushBuildingFeature : Feature
    {
        public TrackingRushBuildingFeature
        (
            CommandContext commandContext,
            CoreContext coreContext,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new RecordRushBuildingSystem(commandContext, coreContext, tracking, playerEconomyService));
        }
    }
}
