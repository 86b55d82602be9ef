
/*
 * Assembles every tracking sub-feature into one feature and hands each the contexts and services
 * it needs. Entitas runs the children in the order added, so their Initialize calls happen in this
 * order, and with them the command-group subscriptions in the record systems. Every sub-feature
 * except the first receives the economy service, which the shown record systems use to attach an
 * economy snapshot to each event.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingFeature : Feature
    {
        public TrackingFeature(
            UIContext uiContext,
            CommandContext commandContext, 
            StatisticsContext statisticsContext,
            CoreContext coreContext, 
            MetaContext metaContext,
            TalmeRa.SurvivalCity.SVShared.IGameTimeService gameTimeService,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService,
            TalmeRa.SurvivalCity.SVShared.ISurvivorService survivorService,
            IAnalytics analytics,
            TalmeRa.SurvivalCity.SVShared.IBuildingIndexService buildingIndexService,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService,
            IAdvertisingIdentifierService advertisingIdentifierService)
        {
            // The advertising identifier service goes only to this sub-feature.
            Add(new StartTrackingFeature(uiContext, tracking, advertisingIdentifierService));
            // Night-start tracking pairs a start-night and a load-night command on one UI entity
            // before reporting, unlike the direct command handlers of the day and mission
            // sub-features.
            Add(new TrackingStartNightFeature(uiContext, commandContext, coreContext, tracking, survivorService, playerEconomyService));
            Add(new TrackingNightWinFeature(uiContext, statisticsContext, commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
            Add(new TrackingNightLooseFeature(uiContext, coreContext, statisticsContext, tracking, playerEconomyService));
            Add(new TrackingStartDayFeature(coreContext, commandContext, tracking, playerEconomyService));
            // Only the two time-skip sub-features take the game time service.
            Add(new TrackingSkipTimeByCurrencyFeature(commandContext, coreContext, metaContext, gameTimeService, tracking, playerEconomyService));
            Add(new TrackingSkipTimeByAdFeature(commandContext, coreContext, metaContext, gameTimeService, tracking, playerEconomyService));
            // The reward loot service goes to the loot-case, sale, night-win, mission-success and
            // both reward sub-features.
            Add(new TrackingPurchaseLootCaseFeature(commandContext, metaContext, coreContext, uiContext, tracking, rewardLootService, playerEconomyService));
            Add(new TrackingPurchaseMercenaryFeature(commandContext, metaContext, coreContext, tracking, playerEconomyService));
            Add(new TrackingPurchaseSaleFeature(commandContext, coreContext, uiContext, tracking, rewardLootService, playerEconomyService));
            Add(new TrackingStartMissionFeature(commandContext, coreContext, tracking, survivorService, playerEconomyService));
            Add(new TrackingMissionSuccessFeature(commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
            Add(new TrackingMissionFailFeature(commandContext, coreContext, tracking, survivorService, playerEconomyService));
            Add(new TrackingPlayerLevelRewardFeature(commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
            Add(new TrackingPlayerLevelFeature(commandContext, coreContext, tracking, playerEconomyService));
            Add(new TrackingPlayerMilestoneRewardFeature(commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
            Add(new TrackingFacebookConnectFeaturecs(uiContext, coreContext, tracking, playerEconomyService));
            Add(new TrackingFacebookSwitchAccountFeature(uiContext, coreContext, tracking, playerEconomyService));
            Add(new TrackingPurchaseGoldFeature(uiContext, coreContext, metaContext, tracking, playerEconomyService));
            // Analytics is passed only to the gem purchase sub-feature.
            Add(new TrackingPurchaseGemFeature(uiContext, coreContext, metaContext, tracking, analytics, playerEconomyService));
            // The building index service goes only here, where the construction-start record asks
            // it for the next unique building id.
            Add(new TrackingStartBuildingConstructionFeature(coreContext, metaContext, commandContext, tracking, buildingIndexService, playerEconomyService));
            Add(new TrackingFinishBuildingConstructionFeature(coreContext, commandContext, tracking, playerEconomyService));
            // Upgrade start reads meta balance values to find the upgrade target and its cost.
            Add(new TrackingStartUpgradeBuildingFeature(coreContext, metaContext, commandContext, tracking, playerEconomyService));
            Add(new TrackingFinishUpgradeBuildingFeature(coreContext, commandContext, tracking, playerEconomyService));
            Add(new TrackingRushBuildingFeature(commandContext, coreContext, tracking, playerEconomyService));
        }
    }
}
