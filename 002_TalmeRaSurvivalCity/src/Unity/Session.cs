/*
 * Ties one game session together: it holds a simulation and a client, each an Entitas Feature,
 * plus the Services and Factories bags their features are built from. A caller must first fill the
 * balance-value members with Services.AddBalanceValuesRelatedServices and
 * Factories.AddBalanceValuesRelatedFactories, because the simulation's constructor reads those
 * properties. Then the caller creates the simulation and the client and registers an update
 * source. Each update event runs the client's Execute and Cleanup; the simulation is not executed
 * from this class. TearDown unhooks the update, tears down the client and then the simulation, and
 * resets the exception flag, while the reactive-system methods pause and resume both halves
 * together.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public partial class Session
    {
        /// <summary>
        /// Created by CreateAndInitializeClient and null until then; Update, TearDown and the
        /// reactive-system methods dereference it without a check.
        /// </summary>
        public SurvivalCityClient client;
        /// <summary>
        /// Created by CreateAndInitializeSimulation; TearDown and the reactive-system methods
        /// dereference it without a check, so it must exist before they run.
        /// </summary>
        public SurvivalCitySimulation simulation;
        /// <summary>
        /// The source that Update is subscribed to, kept so TearDown can unsubscribe from the same
        /// object. Only the argument of the latest RegisterUpdate call is held.
        /// </summary>
        private IOnUpdate onUpdate;
        /// <summary>
        /// Set when Update rethrows its first exception; while it is true, later exceptions from
        /// the client are caught and dropped. Only TearDown clears it.
        /// </summary>
        private bool hadException;
        
        /// <summary>
        /// Kept for the session's lifetime. The Create methods take their own services and
        /// factories arguments and build from those, not from these fields.
        /// </summary>
        public readonly Services services;
        public readonly Factories factories;

        /// <summary>
        /// Stores only the two bags and creates nothing, so client and simulation stay null until
        /// their Create methods run.
        /// </summary>
        public Session(UnityContexts unityContexts, Services services, Factories factories)
        {
            this.services = services;
            this.factories = factories;
        }

        /// <summary>
        /// Builds the simulation and runs its Initialize systems at once. The services and
        /// factories passed in must already have their balance-value properties set, because the
        /// simulation's constructor reads GameBoardConfig, QuadTreeService, CostFieldCostsService,
        /// BuildExperienceService, UnitFactory, WeaponPrototypeFactory, BuildingPrototypeFactory
        /// and BuildingUpgradeFactory and hands those objects to its features. Calling it again
        /// replaces the field without tearing down the old simulation.
        /// </summary>
        public void CreateAndInitializeSimulation(UnityContexts unityContexts, Services services, Factories factories, IBalanceValuesProvider balanceValuesProvider, INativeIAPHandler iapHandler)
        {
            // Only the shared Contexts inside unityContexts is passed on, so the simulation never
            // receives the Unity-side UI, Input, Tutorial or Action contexts.
            simulation = new SurvivalCitySimulation(unityContexts.Contexts, services, factories, balanceValuesProvider, iapHandler);
            simulation.Initialize();
        }

        /// <summary>
        /// Builds the client's tutorial, UI and action features and runs their Initialize systems.
        /// Input systems are not part of this step:
        /// SurvivalCityClient.CreateAndInitializeInputFeature adds them afterwards and initializes
        /// them itself.
        /// </summary>
        public void CreateAndInitializeClient(UnityContexts unityContexts, Services services, Factories factories, ITutorialStartup tutorialStartup, INativeIAPHandler iNativeIAPHandler)
        {
            client = new SurvivalCityClient(unityContexts, services, factories, tutorialStartup, iNativeIAPHandler);
            client.Initialize();
        }

        /// <summary>
        /// Subscribes Update to the source's update event, so from here on every raised event runs
        /// one client frame. Each call adds another subscription, while the field keeps only the
        /// latest source for TearDown to unsubscribe from.
        /// </summary>
        public void RegisterUpdate(IOnUpdate onUpdate)
        {
            this.onUpdate = onUpdate;
            this.onUpdate.OnUpdateEvent += Update;
        }

        /// <summary>
        /// Runs one client frame. Execute runs the client's features in the order they were added,
        /// then Cleanup runs their cleanup systems. The client must exist before the first event
        /// fires.
        /// </summary>
        private void Update()
        {
            try
            {
                // If Execute throws, the Cleanup call below is skipped for that frame.
                client.Execute();
                client.Cleanup();
            }
            catch (Exception e)
            {
                // Only the first exception since the last TearDown reaches whoever raised the
                // event. Every later one is caught and dropped, so frames keep running. For
                // example, a system that throws on every frame surfaces once and then fails
                // silently on each later frame.
                if (!hadException)
                {
                    hadException = true;
                    throw e;
                }
            }
        }

        /// <summary>
        /// Needs RegisterUpdate, CreateAndInitializeClient and CreateAndInitializeSimulation to
        /// have run, since it dereferences onUpdate, client and simulation without checks.
        /// Unsubscribing comes first so no update event reaches the client during or after its
        /// teardown. The client is torn down before the simulation.
        /// </summary>
        public void TearDown()
        {
            onUpdate.OnUpdateEvent -= Update;
            client.TearDown();
            simulation.TearDown();
            // Clearing the flag lets the first exception of a later session be rethrown again.
            hadException = false;
        }

        /// <summary>
        /// Pauses reactive processing in both halves, simulation first. Clearing before
        /// deactivating empties each reactive system's collected entities, so nothing gathered
        /// before the pause is handled after ActivateReactiveSystems.
        /// </summary>
        public void DeactivateReactiveSystems()
        {
            simulation.ClearReactiveSystems();
            simulation.DeactivateReactiveSystems();

            client.ClearReactiveSystems();
            client.DeactivateReactiveSystems();
        }

        /// <summary>
        /// Turns the reactive collectors back on in both halves, simulation first. Changes made
        /// while they were deactivated were not collected, so only changes from this point on are
        /// processed.
        /// </summary>
        public void ActivateReactiveSystems()
        {
            simulation.ActivateReactiveSystems();
            client.ActivateReactiveSystems();
        }

        /// <summary>
        /// Holds every service the client and simulation features are built from. The readonly
        /// fields are fixed at construction. The four properties at the bottom depend on balance
        /// values and stay null until AddBalanceValuesRelatedServices runs.
        /// </summary>
        public class Services
        {
            public readonly INightLoader nightLoader;
            public readonly IUtcTimeService utcTimeService;
            public readonly ITickTimeConverter tickTimeConverter;
            public readonly IRandomNumberService randomNumberService;
            public readonly Input.TapSettings tapSettings;
            public readonly TickTimeConfig tickTimeConfig;
            public readonly Input.ITouchInput touchInput;
            public readonly ICameraInfoProvider cameraInfoProvider;
            public readonly IIntegrationFieldGenerator integrationFieldGenerator;
            public readonly IFlowFieldGenerator flowFieldGenerator;
            public readonly ITimeProvider timeProvider;
            public readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
            public readonly IGameTimeService gameTimeService;
            public readonly ICalculateDamageService applyUnitModificatorsService;
            public readonly IStatCalculationService statCalculationService;
            public readonly IWalkSpeedStatService walkSpeedStatService;
            public readonly ITotalCooldownStatService totalCooldownStatService;
            public readonly IMissionService missionService;
            public readonly ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider;
            public readonly IMoveSpeedStatService moveSpeedStatService;
            public readonly IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService;
            public readonly IBuildSpeedStatService buildSpeedStatService;
            public readonly IAimCalculationService aimCalculationService;
            public readonly ISurvivorSpotService survivorSpotService;
            public readonly IGridSpaceService gridSpaceService;
            public readonly IGridSpaceProvider gridSpaceProvider;
            public readonly ISpawnNodeService spawnNodeService;
            public readonly IBuildCostService buildCostService;
            public readonly IBuildTimeService buildTimeService;
            public readonly IBuildingIndexService buildingIndexService;
            public readonly ILoadingProgressService loadingProgressService;
            public readonly IWeaponEquipService weaponEquipService;
            public readonly IClientSettings clientSettings;
            public readonly IIAPHandler iAPHandler;
            public readonly ITracking tracking;
            public readonly ISession session;
            public readonly IGameBoardTransformService gameBoardTransformService;
            public readonly IRewardLootService rewardLootService;
            public readonly ISurvivorService survivorService;
            public readonly INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService;
            public readonly ISurvivorLimitService survivorLimitService;
            public readonly IWeaponUpgradeService weaponUpgradeService;
            public readonly IBalanceValueDataService balanceValueDataService;
            public readonly ILocalNotificationService localNotificationService;
            public readonly ILocalizationService localizationService;
            public readonly ISerializerService serializerService;
            public readonly IWeatherService weatherService;
            public readonly ITargetService targetService;
            public readonly ISeasonService seasonService;
            public readonly ISurvivorSkillService survivorSkillService;
            public readonly IStatusEffectVisualisationService statusEffectVisualisationService;
            public readonly IStrangerService strangerService;
            public readonly IFSMUpdateEventHandler fSMUpdateEventHandler;
            public readonly IMetaPlayerService metaPlayerService;
            public readonly IMetaVillageService metaVillageService;
            public readonly ISurvivorStatChangeService survivorStatChangeService;
            public readonly IAttackRangeService attackRangeService;
            public readonly IStatisticsService statisticsService;
            public readonly IDefeatService defeatService;
            public readonly IPlayerEconomyService playerEconomyService;
            public readonly IAnalytics analytics;
            public readonly IKillGoalService killGoalService;
            public readonly IAdvertisingIdentifierService advertisingIdentifierService;
            public readonly IRewardBagBalanceValuesService rewardBagBalanceValuesService;
            public readonly IClient client;
            public readonly ISocialConnectService socialConnectService;
            public readonly IPlayerSettingsService playerSettingsService;

            /// <summary>
            /// Stores each argument in the field of the same name, with no null checks. Afterwards,
            /// the balance-value properties are the only members still unset.
            /// </summary>
            public Services(
                INightLoader nightLoader,
                IUtcTimeService utcTimeService,
                ITickTimeConverter tickTimeConverter,
                IRandomNumberService randomNumberService,
                Input.TapSettings tapSettings,
                TickTimeConfig tickTimeConfig,
                Input.ITouchInput touchInput,
                ICameraInfoProvider cameraInfoProvider,
                IIntegrationFieldGenerator integrationFieldGenerator,
                IFlowFieldGenerator flowFieldGenerator,
                ITimeProvider timeProvider,
                ICurrenciesAndResourcesService currenciesAndResourcesService,
                IGameTimeService gameTimeService,
                ICalculateDamageService applyUnitModificatorsService,
                IStatCalculationService statCalculationService,
                IWalkSpeedStatService walkSpeedStatService,
                ITotalCooldownStatService totalCooldownStatService,
                IMissionService missionService,
                ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
                IMoveSpeedStatService moveSpeedStatService,
                IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
                IBuildSpeedStatService buildSpeedStatService,
                IAimCalculationService aimCalculationService, 
                ISurvivorSpotService survivorSpotService, 
                IGridSpaceService gridSpaceService, 
                IGridSpaceProvider gridSpaceProvider,
                ISpawnNodeService spawnNodeService, 
                IBuildCostService buildCostService,
                IBuildTimeService buildTimeService,
                IBuildingIndexService buildingIndexService,
                ILoadingProgressService loadingProgressService,
                IWeaponEquipService weaponEquipService,
                IClientSettings clientSettings,
                IIAPHandler iAPHandler,
                ITracking tracking,
                ISession session,
                IGameBoardTransformService gameBoardTransformService,
                IRewardLootService rewardLootService,
                ISurvivorService survivorService,
                INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService,
                ISurvivorLimitService survivorLimitService,
                IWeaponUpgradeService weaponUpgradeService,
                IBalanceValueDataService balanceValueDataService,
                ILocalNotificationService localNotificationService,
                ILocalizationService localizationService,
                ISerializerService serializerService,
                IWeatherService weatherService,
                ITargetService targetService,
                ISeasonService seasonService,
                ISurvivorSkillService survivorSkillService,
                IStatusEffectVisualisationService statusEffectVisualisationService,
                IStrangerService strangerService,
                IFSMUpdateEventHandler fSMUpdateEventHandler,
                IMetaPlayerService metaPlayerService,
                IMetaVillageService metaVillageService,
                ISurvivorStatChangeService survivorStatChangeService,
                IAttackRangeService attackRangeService,
                IStatisticsService statisticsService,
                IDefeatService defeatService,
                IPlayerEconomyService playerEconomyService,
                IAnalytics analytics,
                IKillGoalService killGoalService,
                IAdvertisingIdentifierService advertisingIdentifierService,
                IRewardBagBalanceValuesService rewardBagBalanceValuesService,
                IClient client,
                ISocialConnectService socialConnectService,
                IPlayerSettingsService playerSettingsService)
            {
                //Not Prior Balance Values Related
                this.nightLoader = nightLoader;
                this.utcTimeService = utcTimeService;
                this.tickTimeConverter = tickTimeConverter;
                this.randomNumberService = randomNumberService;
                this.tapSettings = tapSettings;
                this.tickTimeConfig = tickTimeConfig;
                this.touchInput = touchInput;
                this.cameraInfoProvider = cameraInfoProvider;
                this.integrationFieldGenerator = integrationFieldGenerator;
                this.flowFieldGenerator = flowFieldGenerator;
                this.timeProvider = timeProvider;
                this.currenciesAndResourcesService = currenciesAndResourcesService;
                this.gameTimeService = gameTimeService;
                this.applyUnitModificatorsService = applyUnitModificatorsService;
                this.statCalculationService = statCalculationService;
                this.walkSpeedStatService = walkSpeedStatService;
                this.totalCooldownStatService = totalCooldownStatService;
                this.missionService = missionService;
                this.survivorStatEffectsServicesProvider = survivorStatEffectsServicesProvider;
                this.moveSpeedStatService = moveSpeedStatService;
                this.buildResourceEfficiencyStatService = buildResourceEfficiencyStatService;
                this.buildSpeedStatService = buildSpeedStatService;
                this.aimCalculationService = aimCalculationService;
                this.survivorSpotService = survivorSpotService;
                this.gridSpaceService = gridSpaceService;
                this.gridSpaceProvider = gridSpaceProvider;
                this.spawnNodeService = spawnNodeService;
                this.buildCostService = buildCostService;
                this.buildTimeService = buildTimeService;
                this.buildingIndexService = buildingIndexService;
                this.loadingProgressService = loadingProgressService;
                this.weaponEquipService = weaponEquipService;
                this.clientSettings = clientSettings;
                this.iAPHandler = iAPHandler;
                this.tracking = tracking;
                this.session = session;
                this.gameBoardTransformService = gameBoardTransformService;
                this.rewardLootService = rewardLootService;
                this.survivorService = survivorService;
                this.nightWaveBalanceValuesLoaderService = nightWaveBalanceValuesLoaderService;
                this.survivorLimitService = survivorLimitService;
                this.weaponUpgradeService = weaponUpgradeService;
                this.balanceValueDataService = balanceValueDataService;
                this.localNotificationService = localNotificationService;
                this.localizationService = localizationService;
                this.serializerService = serializerService;
                this.weatherService = weatherService;
                this.targetService = targetService;
                this.seasonService = seasonService;
                this.survivorSkillService = survivorSkillService;
                this.analytics = analytics;
                this.statusEffectVisualisationService = statusEffectVisualisationService;
                this.strangerService = strangerService;
                this.fSMUpdateEventHandler = fSMUpdateEventHandler;
                this.metaPlayerService = metaPlayerService;
                this.metaVillageService = metaVillageService;
                this.survivorStatChangeService = survivorStatChangeService;
                this.attackRangeService = attackRangeService;
                this.statisticsService = statisticsService;
                this.defeatService = defeatService;
                this.playerEconomyService = playerEconomyService;
                this.killGoalService = killGoalService;
                this.advertisingIdentifierService = advertisingIdentifierService;
                this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;
                this.client = client;
                this.socialConnectService = socialConnectService;
                this.playerSettingsService = playerSettingsService;
            }
            
            /// <summary>
            /// Derives the four balance-dependent members from loaded balance values and the board
            /// config. It must run before the simulation is constructed, since that constructor
            /// reads all four. Calling it again builds fresh objects, but features already
            /// constructed keep the ones they were given.
            /// </summary>
            public void AddBalanceValuesRelatedServices(SVShared.BalanceValues balanceValues, SVShared.Core.GameBoardConfig gameBoardConfig)
            {
                GameBoardConfig = gameBoardConfig;
                BuildExperienceService = new BuildExperienceService(balanceValues.buildExperience);
                CostFieldCostsService = new SVShared.Core.CostFieldCostsService(balanceValues.costFieldCost);
                // Both arguments come from the board's x size only, and size.y is not read here.
                // The second argument is that size divided by 1.3 and truncated by the int cast:
                // for example, size.x 100 gives 100 / 1.3 = 76.92, which is passed as 76.
                QuadTreeService = new QuadGridService(gameBoardConfig.size.x, (int) (gameBoardConfig.size.x / 1.3f));
            }
            
            //Balance Values Related
            public SVShared.Core.GameBoardConfig GameBoardConfig { get; private set; }
            public IBuildExperienceService BuildExperienceService { get; private set; }
            public SVShared.Core.ICostFieldCostsService CostFieldCostsService { get; private set; }
            public IQuadTreeService QuadTreeService { get; private set; }
        }

        /// <summary>
        /// Holds the factories the features are built from. As with Services, the readonly fields
        /// come from the constructor, and the four properties below are null until
        /// AddBalanceValuesRelatedFactories runs.
        /// </summary>
        public class Factories
        {
            public readonly ISurvivorFactory survivorFactory; 
            public readonly IWeaponFactory weaponFactory;
            public readonly IRequirementsFactory requirementsFactory;
            public readonly IConsumableSlotFactory consumableSlotFactory;
            public readonly ICollectableResourceFactory collectableResourceFactory;
            public readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
            public readonly ISurvivorPanelSpotFactory survivorPanelSpotFactory;
            public readonly IRewardFactory rewardFactory;
            public readonly IDayFactory dayFactory; 
            public readonly IProjectileFactory projectileFactory; 
            public readonly IPlayerCurrencyFactory playerCurrencyFactory;
            public readonly IVillageResourcesFactory playerResourcesFactory;
            public readonly IBuildingFactory buildingFactory;
            public readonly IConsumableFactory consumableFactory;
            /// <summary>
            /// A tick converter is held here as well as in Services. The two are separate
            /// constructor arguments and need not be the same instance.
            /// </summary>
            public readonly ITickTimeConverter tickTimeConverter;
            public readonly INightWavesFactory nightWavesFactory;
            public readonly IShopLootCaseFactory shopLootCaseFactory;
            public readonly IPendingPlayerMilestoneRewardFactory pendingPlayerMilestoneRewardFactory;
            public readonly IEffectFactory effectFactory;
            public readonly IEffectTriggerFactory effectTriggerFactory;
            public readonly ILoadingProgressFactory loadingProgressFactory;
            public readonly IMissionFactory missionFactory;
            public readonly IDailyOfferFactory dailyOfferFactory;
            public readonly ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory;
            public readonly IMapFactory mapFactory;
            public readonly IBuildingCostsFactory buildingCostsFactory;
            public readonly ILocalNotificationsFactory localNotificationsFactory;
            public readonly IWeatherFactory weatherFactory;
            public readonly IDailyLoginFactory dailyLoginFactory;
            public readonly IMapLeaderboardFactory mapLeaderboardFactory;
            public readonly IMapLeaderboardEntryFactory mapLeaderboardEntryFactory;
            public readonly ISurvivorAvailableConfigFactory survivorAvailableConfigFactory;
            public readonly IMembershipFactory membershipFactory;
            
            /// <summary>
            /// Assigns every argument to its field as given. The parameter order differs from the
            /// field declaration order, so callers must follow this signature, not the field list.
            /// </summary>
            public Factories(
                ISurvivorFactory survivorFactory,
                IWeaponFactory weaponFactory,
                IRequirementsFactory requirementsFactory,
                INightWavesFactory nightWavesFactory,
                IShopLootCaseFactory shopLootCaseFactory,
                IPendingPlayerMilestoneRewardFactory pendingPlayerMilestoneRewardFactory,
                IEffectFactory effectFactory,
                IEffectTriggerFactory effectTriggerFactory,
                IConsumableSlotFactory consumableSlotFactory,
                ICollectableResourceFactory collectableResourceFactory,
                ISurvivorStatEffectFactory survivorStatEffectFactory,
                ISurvivorPanelSpotFactory survivorPanelSpotFactory,
                IRewardFactory rewardFactory, 
                IDayFactory dayFactory,
                IProjectileFactory projectileFactory,
                IPlayerCurrencyFactory playerCurrencyFactory, 
                IVillageResourcesFactory playerResourcesFactory,
                IBuildingFactory buildingFactory, 
                IConsumableFactory consumableFactory,
                ITickTimeConverter tickTimeConverter,
                ILoadingProgressFactory loadingProgressFactory,
                IMissionFactory missionFactory,
                IDailyOfferFactory dailyOfferFactory,
                ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory,
                IBuildingCostsFactory buildingCostsFactory,
                IMapFactory mapFactory,
                ILocalNotificationsFactory localNotificationsFactory,
                IWeatherFactory weatherFactory, IDailyLoginFactory dailyLoginFactory,
                IMapLeaderboardFactory mapLeaderboardFactory,
                IMapLeaderboardEntryFactory mapLeaderboardEntryFactory,
                ISurvivorAvailableConfigFactory survivorAvailableConfigFactory,
                IMembershipFactory membershipFactory)
            {
                this.survivorFactory = survivorFactory;
                this.weaponFactory = weaponFactory;
                this.requirementsFactory = requirementsFactory;
                this.nightWavesFactory = nightWavesFactory;
                this.shopLootCaseFactory = shopLootCaseFactory;
                this.pendingPlayerMilestoneRewardFactory = pendingPlayerMilestoneRewardFactory;
                this.effectFactory = effectFactory;
                this.effectTriggerFactory = effectTriggerFactory;
                this.consumableSlotFactory = consumableSlotFactory;
                this.collectableResourceFactory = collectableResourceFactory;
                this.survivorStatEffectFactory = survivorStatEffectFactory;
                this.survivorPanelSpotFactory = survivorPanelSpotFactory;
                this.rewardFactory = rewardFactory;
                this.dayFactory = dayFactory;
                this.projectileFactory = projectileFactory;
                this.playerCurrencyFactory = playerCurrencyFactory;
                this.playerResourcesFactory = playerResourcesFactory;
                this.buildingFactory = buildingFactory;
                this.consumableFactory = consumableFactory;
                this.tickTimeConverter = tickTimeConverter;
                this.loadingProgressFactory = loadingProgressFactory;
                this.missionFactory = missionFactory;
                this.dailyOfferFactory = dailyOfferFactory;
                this.lastClaimedDailyOfferFactory = lastClaimedDailyOfferFactory;
                this.buildingCostsFactory = buildingCostsFactory;
                this.mapFactory = mapFactory;
                this.localNotificationsFactory = localNotificationsFactory;
                this.weatherFactory = weatherFactory;
                this.dailyLoginFactory = dailyLoginFactory;
                this.mapLeaderboardFactory = mapLeaderboardFactory;
                this.mapLeaderboardEntryFactory = mapLeaderboardEntryFactory;
                this.survivorAvailableConfigFactory = survivorAvailableConfigFactory;
                this.membershipFactory = membershipFactory;
            }

            /// <summary>
            /// Builds the balance-dependent factories. It must run before the simulation is
            /// constructed: the simulation's core features take UnitFactory and
            /// WeaponPrototypeFactory, and its command features take BuildingPrototypeFactory and
            /// BuildingUpgradeFactory.
            /// </summary>
            public void AddBalanceValuesRelatedFactories(SVShared.BalanceValues balanceValues, UnityContexts unityContexts, IWalkSpeedStatService walkSpeedStatService, ITotalCooldownStatService totalCooldownStatService)
            {
                // Works on the core context and takes the two stat services as arguments of this
                // method rather than reading them from Services.
                UnitFactory = new SVShared.Core.UnitFactory(unityContexts.Contexts.core, balanceValues, walkSpeedStatService, totalCooldownStatService);
                BuildingPrototypeFactory = new SVShared.Core.BuildingPrototypeFactory(balanceValues.buildings);
                // These two need no balance values but are still created only here, so they too
                // stay null until this method runs.
                BuildingUpgradeFactory = new BuildingUpgradeFactory();
                WeaponPrototypeFactory = new WeaponPrototypeFactory();
            }
            
            //Balance Values Related
            public SVShared.Core.IUnitFactory UnitFactory { get; private set; }
            public IBuildingUpgradeFactory BuildingUpgradeFactory { get; private set; }
            public SVShared.Core.IBuildingPrototypeFactory<CoreEntity, CoreContext> BuildingPrototypeFactory { get; private set; }
            public IWeaponPrototypeFactory WeaponPrototypeFactory { get; private set; }
        }
    }
}
