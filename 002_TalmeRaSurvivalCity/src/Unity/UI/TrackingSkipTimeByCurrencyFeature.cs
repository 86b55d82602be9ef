/*
 * Holds only RecordSkipTimeByCurrencySystem, passing it the contexts plus the game time, tracking
 * and economy services it needs to record currency-paid time skips.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingSkipTimeByCurrencyFeature : Feature
    {
        public TrackingSkipTimeByCurrencyFeature
        (
            CommandContext commandContext,
            CoreContext coreContext,
            MetaContext metaContext,
            IGameTimeService gameTimeService,
            ITracking tracking,
            IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new RecordSkipTimeByCurrencySystem(commandContext, coreContext, metaContext, gameTimeService, tracking, playerEconomyService));
        }
    }
}
