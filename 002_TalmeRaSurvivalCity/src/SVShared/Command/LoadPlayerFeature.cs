/*
 * Groups every load-player step into one Entitas feature so that a single LoadPlayerCommand fans
 * out to all of them. Each child system keeps its own collector on the command context, so every
 * one sees the same command entity, and the feature runs them in the order they are added. That
 * order carries dependencies: LoadPlayerSystem comes first because many later Filters require
 * coreContext.hasPlayer. Also, the survivor-available configs are unloaded and reloaded before the
 * available-survivor system runs.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerFeature : Feature
    {
        public LoadPlayerFeature(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            IPlayerCurrencyFactory playerCurrencyFactory,
            ISurvivorFactory survivorFactory,
            IPendingPlayerMilestoneRewardFactory pendingPlayerMilestoneRewardFactory,
            ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory,
            IUtcTimeService utcTimeService,
            IMapFactory mapFactory,
            ISurvivorAvailableConfigFactory survivorAvailableConfigFactory
        )
        {
            // This must stay first, because it sets the unique core player that later Filters and
            // core lookups by player id depend on.
            Add(new LoadPlayerSystem(commandContext, coreContext));
            Add(new LoadPlayerLevelSystem(commandContext, metaContext, coreContext));
            Add(new LoadPlayerExperienceSystem(commandContext, metaContext, coreContext));
            Add(new LoadPendingPlayerLevelRewardSystem(commandContext, metaContext, coreContext));
            Add(new LoadPlayerDailyOffersSystem(commandContext, metaContext, coreContext, lastClaimedDailyOfferFactory));
            Add(new LoadPlayerCurrenciesSystem(commandContext, metaContext, coreContext, playerCurrencyFactory));
            Add(new UnloadExistingSurvivorAvailableConfigsOnLoadPlayerCommandSystem(commandContext, metaContext));
            Add(new LoadSurvivorAvailableConfigsOnLoadPlayerCommandSystem(commandContext, metaContext, survivorAvailableConfigFactory));
            Add(new LoadPlayerAvailableSurvivorSystem(commandContext, coreContext, metaContext, survivorFactory));
            Add(new LoadKnownUnitsToPlayerSystem(commandContext, coreContext, metaContext));
            Add(new LoadPlayerNameSystem(commandContext, metaContext, coreContext));
            Add(new LoadPlayerLongestStreakSystem(commandContext, metaContext, coreContext));
            Add(new LoadPlayerRunSystem(commandContext, metaContext, coreContext));
            Add(new LoadPendingPlayerMilestoneRewardSystem(commandContext, metaContext, coreContext, pendingPlayerMilestoneRewardFactory));
            Add(new LoadPlayerDailyLoginRewardSystem(commandContext, metaContext, coreContext));
            Add(new LoadPlayerMapHistorySystem(commandContext, metaContext, coreContext, mapFactory));
            Add(new LoadPlayerUnclaimedCountdownsSystem(commandContext, metaContext, coreContext, mapFactory));
            Add(new LoadPlayerLostCountdownsSystem(commandContext, metaContext, coreContext, mapFactory));
            Add(new LoadPlayerClaimableMapRewardsSystem(commandContext, metaContext, coreContext, mapFactory));
            Add(new LoadPlayerClaimedMapRewardsSystem(commandContext, metaContext, coreContext, mapFactory));
            // The night retry count loads before the setup defeat state, but the defeat system
            // reads the same count directly from the config rather than from the core context.
            Add(new LoadPlayerNightRetryCountSystem(commandContext, metaContext, coreContext));
            Add(new LoadPlayerSetupDefeatStateSystem(commandContext, coreContext, metaContext));
            // Added last; it creates new command entities for each saved membership instead of
            // writing player state directly.
            Add(new LoadPlayerMembershipSystem(commandContext, metaContext));
        }
    }
}
