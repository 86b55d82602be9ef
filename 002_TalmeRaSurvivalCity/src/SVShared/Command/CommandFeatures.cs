/*
 * Builds the command-processing tree as one Feature whose constructor takes every context and
 * service that command handling needs and hands each child feature only the ones it uses. Entitas
 * runs a Feature's systems in the order they were added, so the sequence of Add calls is the order
 * in which command systems execute within one pass. Several services, such as the build
 * experience, currencies-and-resources and stat services, go to more than one child, so those
 * features share one instance. Nothing is stored on this class; after construction it only holds
 * its child features.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class CommandFeatures : Feature {
		public CommandFeatures(CommandContext commandContext, CoreContext coreContext,
			MetaContext metaContext, StatisticsContext statisticsContext,
			IConsumableFactory consumableFactory, IBuildingPrototypeFactory<CoreEntity, CoreContext> buildingPrototypeFactory,
			IBuildingFactory buildingFactory, IBuildingUpgradeFactory buildingUpgradeFactory,
			IVillageResourcesFactory villageResourcesFactory,
			IWeaponFactory weaponFactory,
			ISurvivorFactory survivorFactory,
			IDayFactory dayFactory,
			IPlayerCurrencyFactory playerCurrencyFactory,
			ICurrenciesAndResourcesService currenciesAndResourcesService,
			IGameTimeService gameTimeService,
			IMissionFactory missionFactory,
			IMissionService missionService,
			IRewardFactory rewardFactory,
			IMoveSpeedStatService moveSpeedStatService,
			IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
			IBuildSpeedStatService buildSpeedStatService,
			ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
			IBuildExperienceService buildExperienceService,
			IStatCalculationService statCalculationService,
			ISurvivorSpotService survivorSpotService,
			IGridSpaceService gridSpaceService,
			IConsumableSlotFactory consumableSlotFactory,
			IBuildCostService buildCostService,
			IBuildTimeService buildTimeService,
			IBuildingIndexService buildingIndexService,
			IPendingPlayerMilestoneRewardFactory pendingPlayerMilestoneRewardFactory,
			IWeaponEquipService weaponEquipService,
			INightWavesFactory nightWavesFactory,
			INativeIAPHandler iapHandler,
			ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory,
			IRandomNumberService randomNumberService,
			INightLoader nightLoader,
			SurvivalCity.Unity.INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService,
			ISurvivorLimitService survivorLimitService,
			IWeatherService weatherService,
			IWeatherFactory weatherFactory,
			ISeasonService seasonService,
			IMapFactory mapFactory,
			IUtcTimeService utcTimeService,
			IMetaPlayerService metaPlayerService,
			IMetaVillageService metaVillageService,
			ISurvivorAvailableConfigFactory survivorAvailableConfigFactory,
			IStatisticsService statisticsService,
			IDefeatService defeatService,
			IMembershipFactory membershipFactory) {
			
			// Id, destroy-flag and kill-goal features are added first, so their systems execute
			// ahead of all gameplay command features in each pass.
			Add(new IdFeature(commandContext));
			Add(new FlagWithDestroyFeature(commandContext));
			Add(new KillGoalFeature(commandContext));
			// Gets one of the widest dependency sets, including statisticsContext, the reward and
			// map factories, the meta player and village services, the stat services and the
			// defeat service, all forwarded unchanged.
			Add(new ClientResponsesFeature(commandContext, coreContext, metaContext, statisticsContext, rewardFactory,
				currenciesAndResourcesService, mapFactory, metaPlayerService, metaVillageService,
				buildingFactory, survivorFactory,
				moveSpeedStatService, buildResourceEfficiencyStatService, buildSpeedStatService,
				survivorStatEffectsServicesProvider,
				weaponEquipService, defeatService));
			Add(new GameOverFeature(commandContext, coreContext));

			Add(new FocusFeature(commandContext, coreContext));
			Add(new BuyResourcesFeature(commandContext, currenciesAndResourcesService));

			// Building purchase, repair, upgrade and resource gathering all receive the same
			// buildExperienceService instance, so the balance values it holds apply alike to each
			// of them.
			Add(new BuildingPurchaseFeature(commandContext, coreContext, metaContext, buildingPrototypeFactory,
				buildingFactory, currenciesAndResourcesService, buildExperienceService, gridSpaceService, buildCostService,
				buildTimeService, buildingIndexService));
			Add(new BuildingRotationFeature(metaContext, commandContext, coreContext, gridSpaceService));
			Add(new BuildingPlacementFeature(metaContext, commandContext, coreContext, gridSpaceService));
			Add(new RushBuildingFeature(commandContext, coreContext, currenciesAndResourcesService));
			Add(new RepairBuildingFeature(commandContext, coreContext, metaContext, buildingFactory, buildExperienceService, buildTimeService,
				currenciesAndResourcesService, buildCostService));
			Add(new DestroyRuinFeature(commandContext, coreContext, metaContext, currenciesAndResourcesService));
			// Its systems all react to FinishConstructionCommand and are ordered inside the
			// feature; it needs only the contexts and buildingFactory.
			Add(new ConstructionFeature(commandContext, coreContext, metaContext, buildingFactory));
			Add(new BuildingUpgradeFeature(commandContext, coreContext, metaContext, buildingUpgradeFactory,
				currenciesAndResourcesService, buildExperienceService,
				statCalculationService));

			// Apart from ClientResponsesFeature, the only feature given statisticsContext, and the
			// only one given statisticsService.
			Add(new ConsumableFeature(commandContext, coreContext, metaContext, statisticsContext, consumableFactory, currenciesAndResourcesService, statisticsService));

			Add(new DeselectFeature(commandContext, coreContext));
			Add(new GatherResourcesFeature(commandContext, coreContext, metaContext, currenciesAndResourcesService,
				buildExperienceService));
			Add(new HarvestablesCommandFeature(commandContext, coreContext, metaContext, currenciesAndResourcesService));
			// MissionFeature, StartDayFeature and SurvivorFeature share the same
			// survivorSpotService and survivorLimitService instances.
			Add(new MissionFeature(commandContext, coreContext, metaContext, missionService, survivorSpotService, survivorLimitService));
			Add(new NextWaveFeature(commandContext, coreContext));
			Add(new NightPreparationFeature(commandContext, coreContext));
			Add(new SurvivorMovementCommandFeature(commandContext, coreContext));
			Add(new WeaponDismantleFeature(commandContext, coreContext));
			Add(new SelectFeature(commandContext, coreContext));
			// Night start is added before day start, so when both kinds of command are present in
			// one pass the night systems execute first.
			Add(new StartNightFeature(commandContext, coreContext, metaContext, randomNumberService, nightLoader, nightWaveBalanceValuesLoaderService));
			Add(new StartDayFeature(commandContext, coreContext, metaContext, missionFactory, survivorSpotService, survivorLimitService, seasonService, dayFactory));
			// Player loading is added before village loading, so player data exists when village
			// systems run in the same frame.
			// The current village is unloaded before a village is loaded in the same frame.
			Add(new UnloadVillageFeature(commandContext, coreContext));
			// utcTimeService is shared with DailyLoginFeature, and mapFactory with
			// ClientResponsesFeature.
			Add(new LoadPlayerFeature(commandContext, metaContext, coreContext, playerCurrencyFactory, survivorFactory,
				pendingPlayerMilestoneRewardFactory, lastClaimedDailyOfferFactory, utcTimeService, mapFactory, survivorAvailableConfigFactory));
			// Village loading also takes the night-wave loaders, random number, weather and season
			// services, the same instances StartNightFeature and StartDayFeature use.
			Add(new LoadVillageFeature(commandContext, coreContext, metaContext, consumableFactory, buildingFactory, survivorFactory,
				weaponFactory, villageResourcesFactory, dayFactory, missionFactory,
				moveSpeedStatService, buildResourceEfficiencyStatService, buildSpeedStatService, survivorStatEffectsServicesProvider,
				consumableSlotFactory, nightWaveBalanceValuesLoaderService, randomNumberService, nightLoader, weatherService,
				weatherFactory, seasonService));
			Add(new SurvivorFeature(commandContext, coreContext, metaContext, survivorFactory, survivorStatEffectsServicesProvider,
				moveSpeedStatService, buildResourceEfficiencyStatService, buildSpeedStatService, survivorSpotService, survivorLimitService, survivorAvailableConfigFactory));
			Add(new StartMorningFeature(commandContext, coreContext));
			Add(new RestartFeature(commandContext));
			Add(new DailyOfferFeature(commandContext, coreContext, lastClaimedDailyOfferFactory));

			// Time handling runs after the loading and day/night features; reactive systems added
			// earlier collect any changes it makes and handle them on the next pass rather than
			// this one.
			Add(new TimeFeature(commandContext, coreContext, metaContext, gameTimeService, currenciesAndResourcesService));
			Add(new LevelUpSurvivorFeature(commandContext, coreContext, metaContext, currenciesAndResourcesService, survivorAvailableConfigFactory));
			Add(new DestroySurvivorFeature(commandContext, coreContext));
			Add(new WeaponInventoryFeature(commandContext, coreContext, weaponEquipService));
			Add(new ConsumableSlotsFeature(commandContext, coreContext));
			Add(new RepairVillageCommandFeature(commandContext, coreContext, metaContext, buildingFactory));
			Add(new VillageStorageFeature(commandContext, coreContext));
			Add(new ClaimMapRewardFeature(commandContext, metaContext));
			Add(new ShopLootCasesFeature(commandContext, metaContext, currenciesAndResourcesService));
			// Added after StartNightFeature, so within one pass the night-start systems have
			// executed before these; it is the only feature given nightWavesFactory.
			Add(new StartNightSpawnFeature(commandContext, coreContext, metaContext, nightWavesFactory));
			// The only feature given iapHandler.
			Add(new LoadStoreDataFeature(commandContext, metaContext, iapHandler));
			Add(new AssignNewSurvivorFeature(commandContext, coreContext));
			Add(new UpgradeConsumableFeature(commandContext, coreContext, metaContext, currenciesAndResourcesService, consumableFactory));
			Add(new UpgradeWeaponFeature(commandContext, coreContext, currenciesAndResourcesService));
			Add(new SurvivorSkillFeature(commandContext, coreContext, metaContext));
			Add(new DailyLoginFeature(commandContext, coreContext, utcTimeService));
			Add(new ReloadPlayerIdFeature(commandContext, coreContext, metaContext, metaPlayerService));
			Add(new ReloadVillageIdFeature(commandContext, coreContext, metaContext, metaVillageService));
			Add(new AutoDefendFeature(commandContext, coreContext, metaContext));
			Add(new ResetBuildingHealthCommandFeature(commandContext, coreContext));
			Add(new PlayerLevelFeature(commandContext, coreContext));
			Add(new MembershipFeature(commandContext, metaContext, membershipFactory));
			// Added last, so in each pass its systems run only after every feature above has had
			// its turn with the current command entities.
			Add(new DestroyCommandFeature(commandContext));
		}
	}
}
