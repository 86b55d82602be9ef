/*
 * Wraps RecordStartMissionSystem, which reports each started mission with up to two survivor
 * templates resolved through the survivor service and an economy snapshot.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingStartMissionFeature : Feature
    {
        public TrackingStartMissionFeature(CommandContext commandContext, 
            CoreContext coreContext,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.ISurvivorService survivorService,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            Add(new RecordStartMissionSystem(commandContext, coreContext, tracking, survivorService, playerEconomyService));
        }
    }
}
