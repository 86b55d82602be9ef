/*
 * Wraps RecordStartDaySystem, which records day starts from start-day commands using core state
 * and an economy snapshot.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingStartDayFeature : Feature
    {
        public TrackingStartDayFeature(CoreContext coreContext, CommandContext commandContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            Add(new RecordStartDaySystem(coreContext, commandContext, tracking, playerEconomyService));
        }
    }
}
