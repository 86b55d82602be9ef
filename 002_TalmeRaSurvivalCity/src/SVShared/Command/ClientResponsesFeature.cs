/*
 * Assembles every client-response feature into one ordered group and passes each one only the
 * contexts and services it needs. An Entitas Feature executes its children in the order they were
 * added. A single response command entity is therefore processed by each matching child system in
 * that order during one pass. The order also lets systems that create new command entities feed
 * features added after them.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ClientResponsesFeature : Feature {
        /// <summary>
        /// Takes the dependencies of all child features; none are kept on this instance, they are
        /// only forwarded to the constructors below.
        /// </summary>
        public ClientResponsesFeature(
            CommandContext commandContext,
            CoreContext coreContext,
            MetaContext metaContext,
            StatisticsContext statisticsContext,
            IRewardFactory rewardFactory,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            IMapFactory mapFactory,
            IMetaPlayerService metaPlayerService,
            IMetaVillageService metaVillageService,
            IBuildingFactory buildingFactory,
            ISurvivorFactory survivorFactory,
            IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
            IBuildSpeedStatService buildSpeedStatService,
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
            IWeaponEquipService weaponEquipService,
            IDefeatService defeatService
        ) {
            Add(new LoadPlayerResponseFeature(commandContext, metaContext, metaPlayerService));
            Add(new NewPlayerVillageResponseFeature(commandContext));
            Add(new LoadVillageResponseFeature(commandContext, metaContext, coreContext, metaVillageService));
            Add(
                new RestartNightResponseFeature(
                    commandContext,
                    metaContext,
                    coreContext,
                    statisticsContext,
                    buildingFactory,
                    metaVillageService,
                    survivorFactory,
                    moveSpeedStatService,
                    buildResourceEfficiencyStatService,
                    buildSpeedStatService,
                    survivorStatEffectsServicesProvider,
                    currenciesAndResourcesService,
                    weaponEquipService
                )
            );
            // Finishing a mission, claiming a level reward and claiming a milestone reward each
            // create RewardResponseCommand entities. These features sit above
            // RewardResponseFeature, so its collectors pick up those new entities and handle them
            // in the same pass.
            Add(new FinishMissionResponseFeature(commandContext, coreContext));
            Add(new LevelUpSurvivorResponseFeature(commandContext, coreContext));
            Add(new ClaimPlayerLevelRewardResponseFeature(commandContext, coreContext));
            Add(new ClaimPlayerDisplayNameResponseFeature(commandContext, coreContext));
            Add(new ClaimPlayerMilestoneRewardResponseFeature(commandContext, coreContext));
            Add(new CostsResponseFeature(commandContext, currenciesAndResourcesService));
            Add(new BuyMercenaryResponseFeature(commandContext, metaContext, currenciesAndResourcesService));
            Add(new BuyShopLootCaseResponseFeature(commandContext));
            Add(new BuyResourcesForBuildingResponseFeature(commandContext));
            Add(new BuyConsumableResponseFeature(commandContext, coreContext));
            Add(new DismantleWeaponResponseFeature(commandContext, coreContext));
            Add(new JoinMapResponseFeature(commandContext, coreContext, metaContext, mapFactory));
            Add(new GetMapInfoResponseFeature(commandContext, metaContext, mapFactory));
            Add(new UpdatePlayerCountdownsResponseFeature(commandContext, metaContext, mapFactory));
            Add(new ClaimDailyLoginRewardResponseFeature(commandContext));
            Add(new StartSurvivorsResponseFeature(commandContext));
            // The defeat response reads night retry costs from the meta context's balance values
            // and sets the defeat state on the core context.
            Add(new DefeatResponseFeature(commandContext, coreContext, metaContext, defeatService));
            Add(new RewardResponseFeature(commandContext, coreContext, metaContext, rewardFactory, currenciesAndResourcesService));
            // Game-over handling is last: it adds experience to the player and stores the
            // game-over statistics, and it creates no further command entities.
            Add(new GameOverResponseFeature(commandContext, coreContext, statisticsContext));
        }
    }
}
