/*
 * Wires the loot case tracking pipeline in order: one system stores the bought case, another
 * attaches the response loot, the third records the purchase, and the last flags the finished
 * entity for destruction. The recording system is added before the destroy system so that it runs
 * first.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseLootCaseFeature : Feature
    {
        public TrackingPurchaseLootCaseFeature
        (
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            UIContext uiContext,
            ITracking tracking,
            IRewardLootService rewardLootService,
            IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new TrackingPurchaseLootCaseSystem(commandContext, uiContext));
            this.Add(new TrackingPurchaseLootCaseLootSystem(commandContext, uiContext));
            this.Add(new RecordPurchaseLootCaseSystem(uiContext, coreContext, metaContext, tracking, rewardLootService, playerEconomyService));
            this.Add(new DestroyFlagTrackingBuyLootCaseSystem(uiContext));
        }
    }
}
