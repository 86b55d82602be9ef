/*
 * Wires the daily offer tracking pipeline: the buy command stores the day and slot, the response
 * attaches the reward bag, the recording system logs the sale, and the destroy system flags the
 * finished entity. The recording system is added ahead of the destroy system.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseSaleFeature : Feature
    {
        public TrackingPurchaseSaleFeature
        (
            CommandContext commandContext,
            CoreContext coreContext,
            UIContext uiContext,
            ITracking tracking,
            IRewardLootService rewardLootService,
            IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new TrackingPurchaseSaleSystem(commandContext, uiContext));
            this.Add(new TrackingPurchaseSaleResponseSystem(commandContext, uiContext));
            this.Add(new RecordPurchaseSaleSystem(uiContext, coreContext, tracking, rewardLootService, playerEconomyService));
            this.Add(new DestroyFlagTrackingBuySaleSystem(uiContext));
        }
    }
}
