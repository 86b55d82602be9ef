/*
 * Holds only RecordSkipTimeByAdSystem, passing it the contexts plus the game time, tracking and
 * economy services it needs to record ad-paid time skips.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingSkipTimeByAdFeature : Feature
    {
        public TrackingSkipTimeByAdFeature
        (
            CommandContext commandContext, 
            CoreContext coreContext,
            MetaContext metaContext,
            IGameTimeService gameTimeService,
            ITracking tracking,
            IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new RecordSkipTimeByAdSystem(commandContext, coreContext, metaContext, gameTimeService, tracking, playerEconomyService));
        }
    }
}
