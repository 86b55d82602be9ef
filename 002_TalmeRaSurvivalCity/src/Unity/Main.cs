/*
 * Boots the game and rebuilds it on reload, carrying state between the asynchronous steps in
 * fields rather than parameters. Awake fills the Singletons before anything else because the
 * services and the pool read them. The services and factories it builds are kept for the object's
 * lifetime, while the session, the bundle manager and the asset loader are made again on every
 * start. startConfig links the steps: sign-in or SetStartConfig writes it, and the balancing load
 * and session start read it. reloadApp and reAuthenticate carry a reload request from the
 * session's systems into the next Update.
 */
using System;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Bundles;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;
using TalmeRa.SurvivalCity.Unity.Input;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The behaviour the first scene starts with. Awake sets the Singletons and creates the
    /// contexts, the client, the services and the factories, then signs in; once signed in the
    /// balancing data loads, and once it is loaded the session is created and the player's
    /// village handed to it. From then on each frame raises OnUpdateEvent, which runs the client,
    /// whose time systems step the simulation, and each GUI pass raises OnGUIEvent, on which the
    /// debug console draws while it is shown. A reload (after an account switch) tears the
    /// session down at the next frame, empties the contexts and starts again, with the stored
    /// start config or, when it asks to re-authenticate, by signing in again. A failing step of
    /// the start ends in a MainStartupException.
    /// </summary>
    public class Main : MonoBehaviour, IOnUpdate, ISession, IGameSparksSettingsProvider, IReloadAppUniqueStateListener, IOnGUI
    {
        /// <summary>
        /// The server settings the platform on this object starts GameSparks with; in the engine
        /// they are the scene's asset.
        /// </summary>
        public GameSparksSettings gameSparksSettings;

        /// <summary>
        /// Exposes the inspector field through the settings provider interface, so both read the
        /// same asset.
        /// </summary>
        public GameSparksSettings GameSparksSettings { get { return gameSparksSettings; } }

        /// <summary>
        /// The same instance goes to the tick-time converter and to the services, so both use one
        /// set of tick settings.
        /// </summary>
        public TickTimeConfig tickTimeConfig = new TickTimeConfig();
        /// <summary>
        /// Passed to the services as the tap limits for touch input.
        /// </summary>
        public TapSettings tapSettings;
        /// <summary>
        /// A 64 by 64 board by default; it reaches the services only once the balancing data has
        /// loaded.
        /// </summary>
        public GameBoardConfig gameBoardConfig = new GameBoardConfig { size = new Int2(64, 64) };

        /// <summary>
        /// Raised once per frame, after any pending reload and the console update.
        /// </summary>
        public event System.Action OnUpdateEvent;
        /// <summary>
        /// Raised from the engine's OnGUI, which can run several times in one frame.
        /// </summary>
        public event System.Action OnGUIEvent;

        /// <summary>
        /// Set once in Awake from the shared instance; a reload empties its contexts in place
        /// rather than replacing it.
        /// </summary>
        private UnityContexts unityContexts;
        private INativeIAPHandler nativeIAPHandler;
        /// <summary>
        /// Built once in Awake and reused by every session, including each one made after a reload.
        /// </summary>
        private Session.Services services;
        private Session.Factories factories;
        /// <summary>
        /// Written by sign-in or SetStartConfig and read when the session starts; a reload without
        /// re-authentication starts from whatever it holds.
        /// </summary>
        private StartConfig startConfig;
        /// <summary>
        /// Decides whether the tutorial system is switched off in the new session.
        /// </summary>
        private bool tutorialFinished;
        /// <summary>
        /// Null until the balancing data has loaded, and again after teardown.
        /// </summary>
        private Session session;
        /// <summary>
        /// Set from the session's systems and cleared by Update just before Reload runs.
        /// </summary>
        private bool reloadApp;
        private bool reAuthenticate;

        /// <summary>
        /// Stored when an account switch asks for a reload, which then starts with it.
        /// </summary>
        public void SetStartConfig(StartConfig config)
        {
            startConfig = config;
        }

        /// <summary>
        /// Called by the session's own systems, so the reload waits for the next frame.
        /// </summary>
        public void ReloadAppChanged(bool newStartTutorial, bool newReAuthenticate)
        {
            reloadApp = true;
            // Read in Reload to choose between signing in again and starting from the stored
            // config.
            reAuthenticate = newReAuthenticate;
        }

        /// <summary>
        /// Nothing is undone here; a reload that has already been flagged still runs.
        /// </summary>
        public void ReloadAppRemoved()
        {
        }

        void Awake()
        {
            // Failures in the synchronous part are wrapped here; SignIn only sends a message, so
            // failures in its answer surface later in OnSignedIn.
            try
            {
                // Must come first: the console is given this object, and the services built next
                // take the time service, the tick converter, the damage service and others from
                // the Singletons.
                SetSingletons();
                CreateContextsClientServicesAndFactories();
                SignIn();
            }
            catch (Exception e)
            {
                throw new MainStartupException("The start failed before signing in.", e);
            }
        }

        void Update()
        {
            if (reloadApp)
            {
                // Cleared before Reload, so a Reload that throws is not retried every frame, and a
                // request made during the restart waits for the next one.
                reloadApp = false;
                Reload();
            }
            // Runs even before any session exists, so the console works during the start.
            Singletons.Console.Update();
            if (OnUpdateEvent != null)
            {
                OnUpdateEvent();
            }
        }

        void OnGUI()
        {
            if (OnGUIEvent != null)
            {
                OnGUIEvent();
            }
        }

        /// <summary>
        /// The session stops with the object that runs it: its systems let go of the contexts.
        /// </summary>
        void OnDestroy()
        {
            // OnDestroy also serves Reload, so the null check covers a reload that comes before
            // the balancing data finished loading.
            if (session != null)
            {
                // Reactive systems are switched off first, then the session is torn down and the
                // field cleared, so a second call does nothing.
                session.DeactivateReactiveSystems();
                session.TearDown();
                session = null;
            }
        }

        void Reload()
        {
            try
            {
                // The session is torn down before the contexts it used are emptied.
                OnDestroy();
                // Contexts are emptied in place because objects built in Awake keep references to
                // them, such as the core context held by the currencies service.
                unityContexts.Contexts.Reset();
                unityContexts.UI.Reset();
                unityContexts.Action.Reset();
                unityContexts.Input.Reset();
                unityContexts.Tutorial.Reset();
                if (reAuthenticate)
                {
                    // Goes through the whole sign-in path again, which replaces startConfig and
                    // tutorialFinished from the server's answer.
                    SignIn();
                }
                else
                {
                    // Without a new sign-in, the tutorial flag comes from the stored player config
                    // rather than from a server response.
                    tutorialFinished = startConfig.playerConfig.tutorialFinished;
                    LoadBalanceValuesAndStart();
                }
            }
            catch (Exception e)
            {
                throw new MainStartupException("The reload failed.", e);
            }
        }

        void SetSingletons()
        {
            // This one converter is put into Singletons and later handed to both the services and
            // the factories.
            var tickTimeConverter = new DummyTickTimeConverter(tickTimeConfig);
            Singletons.UtcTimeService = new UtcTimeService();
            Singletons.TickTimeConverter = tickTimeConverter;
            Singletons.Cheats = new NoClientCheats();
            Singletons.Advertisement = new DeltaDNAAdvertisement();
            Singletons.Executor = new CoroutineTaskExecutor();
            Singletons.PlayMakerService = new PlayMakerService();
            Singletons.FSMUpdateEventHandler = new FSMUpdateEventHandler();
            Singletons.Tracking = new DeltaDNATracking(DeltaDNATracking.Environment.Development);
            Singletons.Console = new Console(Logger.Default, this, Console.Config.Default);
            Singletons.PlayerSettingsService = new PlayerSettingsService();
            Singletons.Analytics = new TenjinAnalytics();
            Singletons.LocalizationService = new LocalizationService();
            Singletons.CalculateDamageService = new CalculateDamageService();
            // One pool fills both the synchronous and the asynchronous slot, so an instance
            // returned through either can be taken again through the other, as both key by asset
            // path.
            var pool = new GameObjectPool();
            Singletons.Pool = pool;
            Singletons.AsyncPool = pool;
            // The session slot is this object, which exposes the update and GUI events.
            Singletons.Session = this;
        }

        void CreateContextsClientServicesAndFactories()
        {
            unityContexts = UnityContexts.SharedInstance;
            var contexts = unityContexts.Contexts;
            // If the inspector leaves the asset unset, a default instance with the field defaults
            // is used instead: 0.3 seconds and 10 pixels.
            if (tapSettings == null)
            {
                tapSettings = new TapSettings();
            }

            var loginInfo = new ClientLoginInfo
            {
                ApplicationVersion = Application.version,
                VersionCode = Application.version,
                InstallationMode = Application.installMode.ToString(),
                DeviceName = System.Environment.MachineName
            };
            var gamesparksClient = new GamesparksClient(Application.platform.ToString(), string.Empty, loginInfo, gameObject, new MessageErrorHandler());
            // Pairs the backend client with the command context; the same provider goes into the
            // services as services.client, which SignIn sends through.
            var client = new ClientProvider(gamesparksClient, contexts.command);
            Singletons.BackendCheats = new BackendCheats(client);

            // Kept in a field because the session start also needs it, next to the wrapping
            // handler that goes into the services.
            nativeIAPHandler = new DummyIAPHandler();
            var iapHandler = new GameSparksIAPHandler(nativeIAPHandler, contexts.meta, unityContexts.UI, new PurchaseService());
            Singletons.IAPHandler = iapHandler;

            // Services needed in several places are made once and shared; for example, this one
            // goes to the night loader, the daily offer factory and the services.
            var balanceValueDataService = new BalanceValueDataService();
            var walkSpeedStatService = new WalkSpeedStatService();
            var totalCooldownStatService = new TotalCooldownStatService();
            var moveSpeedStatService = new MoveSpeedStatService();
            var buildResourceEfficiencyStatService = new BuildResourceEfficiencyStatService();
            var buildSpeedStatService = new BuildSpeedStatService();
            // This single object fills three constructor slots of the services.
            var buildingPurchaseServices = new BuildingPurchaseServices();
            var missionService = new MissionService();
            var currenciesAndResourcesService = new CurrenciesAndResourcesService(contexts.core);
            var socialConnectService = new GooglePlayService(unityContexts);
            Singletons.CurrenciesAndResourcesService = currenciesAndResourcesService;
            Singletons.MissionSuccessChanceService = missionService;
            Singletons.SocialConnectService = socialConnectService;
            Singletons.FacebookService = new FacebookService(unityContexts);

            // Arguments are positional, so their order must match the services constructor; this
            // object itself is passed as one of them.
            services = new Session.Services(
                new NightLoader(balanceValueDataService),
                Singletons.UtcTimeService,
                Singletons.TickTimeConverter,
                new RandomNumberService(System.Environment.TickCount),
                tapSettings,
                tickTimeConfig,
                new UnityMouseAsTouchInput(),
                new CameraInfoProvider(),
                new IntegrationFieldGenerator(),
                new FlowFieldGenerator(),
                new UnityTimeProvider(),
                currenciesAndResourcesService,
                new GameTimeService(),
                Singletons.CalculateDamageService,
                new StatCalculationService(),
                walkSpeedStatService,
                totalCooldownStatService,
                missionService,
                new SurvivorStatEffectsServicesProvider(
                    new SurvivorAccuracyStatService(),
                    new AccuracyStatService(),
                    new CritChanceStatService(),
                    new CritDamageBonusStatService(),
                    new DamageBonusStatService(),
                    buildResourceEfficiencyStatService,
                    buildSpeedStatService,
                    moveSpeedStatService,
                    new SurvivorDamageBonusStatService(),
                    new SurvivorCritDamageBonusStatService(),
                    new SurvivorCritChanceStatService(),
                    new SurvivorWalkSpeedStatService(),
                    new AdrenalinePassiveGainStatService(),
                    new AdrenalineRecoveryRateStatService(),
                    new MissionSuccessBonusStatService(),
                    new AdrenalineActiveGainStatService()),
                moveSpeedStatService,
                buildResourceEfficiencyStatService,
                buildSpeedStatService,
                new AimCalculationService(),
                new SurvivorSpotService(),
                new GridSpaceService(),
                new GridSpaceProvider(contexts.core),
                new SpawnNodeService(),
                buildingPurchaseServices,
                buildingPurchaseServices,
                buildingPurchaseServices,
                new LoadingProgressService(),
                new WeaponEquipService(),
                new PlayerPrefsClientSettings(),
                iapHandler,
                Singletons.Tracking,
                this,
                new GameBoardTransformService(),
                new RewardLootService(),
                new SurvivorService(),
                new NightWaveBalanceValuesLoaderService(),
                new SurvivorLimitService(),
                new WeaponUpgradeService(),
                balanceValueDataService,
                new LocalNotificationService(),
                Singletons.LocalizationService,
                new JsonSerializerService(),
                new WeatherService(),
                new TargetService(),
                new SeasonService(),
                new SurvivorSkillService(),
                new StatusEffectVisualizationService(),
                new StrangerService(),
                Singletons.FSMUpdateEventHandler,
                new MetaPlayerService(),
                new MetaVillageService(),
                new SurvivorStatChangeService(),
                new AttackRangeService(),
                new StatisticsService(contexts.statistics),
                new DefeatService(),
                new PlayerEconomyService(),
                Singletons.Analytics,
                new KillGoalService(),
                new AdvertisingIdentifierService(),
                new RewardBagBalanceValuesService(),
                client,
                socialConnectService,
                Singletons.PlayerSettingsService);

            // Shared with the reward factory, and given the same cooldown stat service that the
            // services hold.
            var weaponFactory = new WeaponFactory(totalCooldownStatService);
            // Factories that need balancing data are not made here; they are added in
            // OnBalanceValuesLoaded.
            factories = new Session.Factories(
                new SurvivorFactory(),
                weaponFactory,
                new RequirementsFactory(),
                new NightWavesFactory(),
                new ShopLootCaseFactory(),
                new PendingPlayerMilestoneRewardFactory(),
                new EffectFactory(),
                new EffectTriggerFactory(),
                new ConsumableSlotFactory(),
                new CollectableResourceFactory(),
                new SurvivorStatEffectFactory(),
                new SurvivorPanelSpotFactory(),
                new RewardFactory(weaponFactory),
                new DayFactory(),
                new ProjectileFactory(),
                new PlayerCurrencyFactory(),
                new VillageResourcesFactory(),
                new BuildingFactory(
                    new BaseBuildingFactoryModule(),
                    new BuildingBuildingFactoryModule(),
                    new BuildingComponentsBuildingFactoryModule(),
                    new ConstructionBuildingFactoryModule(),
                    new UpgradeBuildingFactoryModule(),
                    new RepairBuildingFactoryModule(),
                    new RuinBuildingFactoryModule(),
                    new GatherableBuildingFactoryModule(),
                    new SurvivorSpotsBuildingFactoryModule()),
                new ConsumableFactory(),
                Singletons.TickTimeConverter,
                new LoadingProgressFactory(),
                new MissionFactory(),
                new DailyOfferFactory(balanceValueDataService),
                new LastClaimedDailyOfferFactory(),
                new BuildingCostsFactory(),
                new MapFactory(),
                new LocalNotificationsFactory(),
                new WeatherFactory(),
                new DailyLoginFactory(),
                new MapLeaderboardFactory(),
                new MapLeaderboardEntryFactory(),
                new SurvivorAvailableConfigFactory(),
                new MembershipFactory());
        }

        /// <summary>
        /// The answer comes on a later frame, when the platform delivers the server's responses.
        /// </summary>
        void SignIn()
        {
            // Sends device authentication through the services' client; success goes to OnSignedIn
            // and failure to OnSignInFailed.
            services.client.SendMessage(new DeviceAuthenticationMessage(services.client, OnSignedIn, OnSignInFailed));
        }

        void OnSignInFailed()
        {
            // There is no inner exception to wrap here, so only the message is given.
            throw new MainStartupException("Signing in failed.");
        }

        void OnSignedIn(AuthenticationSuccessResponse response)
        {
            try
            {
                if (response.exception != null)
                {
                    // A response can carry an exception; rethrowing it lets the catch below wrap
                    // it like any other failure of this step.
                    throw response.exception;
                }
                // Everything the later steps need is kept in one config, because a reload without
                // sign-in starts from it again.
                startConfig = new StartConfig(response.authenticationToken, response.supportedVersion, response.playerConfig, response.village,
                    response.location, response.downloadables, response.manifest, response.playerSettings, response.sessionId);
                tutorialFinished = response.tutorialFinished;
                LoadBalanceValuesAndStart();
            }
            catch (Exception e)
            {
                throw new MainStartupException("The start failed after signing in.", e);
            }
        }

        /// <summary>
        /// Starts the tracking for the start config's player and loads the balancing data, whose
        /// loading starts the session.
        /// </summary>
        void LoadBalanceValuesAndStart()
        {
            // Runs on every start, so tracking starts again after each reload.
            services.tracking.StartTracking(Application.version, startConfig.playerConfig.id);
            services.analytics.StartTracking();
            // The bundle loader depends on this start's downloadables config, so the bundle
            // manager and asset loader are replaced on each start rather than made in Awake; the
            // game object pool loads through the new loader.
            Singletons.BundleManager = new BundleManager(new BundleManifest(), new GameSparksUnityWebRequestBundleLoaderBuilder(startConfig.downloadablesConfig));
            Singletons.AssetLoaderService = new AssetLoaderService(new BundleResources(Singletons.BundleManager), Singletons.Executor);
            // Loading runs asynchronously, and the session is created only in the callback.
            new BalanceValuesFactory().Create().Callbackable().OnCallback(OnBalanceValuesLoaded);
        }

        void OnBalanceValuesLoaded(IProgressResult<float, BalanceValues> result)
        {
            try
            {
                if (result.Exception != null)
                {
                    // Rethrown so the catch below wraps it with this step's message.
                    throw result.Exception;
                }
                var balanceValues = result.Result;
                Singletons.BalanceValues = balanceValues;
                // Balancing-related services and factories are added before the session is made,
                // since the session is built from them.
                services.AddBalanceValuesRelatedServices(balanceValues, gameBoardConfig);
                factories.AddBalanceValuesRelatedFactories(balanceValues, unityContexts, services.walkSpeedStatService, services.totalCooldownStatService);

                session = new Session(unityContexts, services, factories);
                // The simulation is created before the client, because the client's input feature
                // below is given session.simulation.
                session.CreateAndInitializeSimulation(unityContexts, services, factories, new BalanceValuesProvider(balanceValues), nativeIAPHandler);
                session.CreateAndInitializeClient(unityContexts, services, factories, new TutorialStartup(tutorialFinished), nativeIAPHandler);
                if (tutorialFinished)
                {
                    // With the tutorial finished, the tutorial system is switched off right after
                    // the client is made.
                    session.client.DeactivateTutorialSystem();
                }
                // The client's time systems run the simulation's ticks.
                session.client.CreateAndInitializeInputFeature(unityContexts, services, session.simulation);
                // Hands this object to the session as its source of update events.
                session.RegisterUpdate(this);
                // Sends the player's commands to the game server.
                new ClientMessenger(services.client, unityContexts.UI);
                // Registers this object as a listener on the reload state, which is how
                // ReloadAppChanged gets called.
                unityContexts.UI.CreateEntity().AddReloadAppUniqueStateListener(this);
                // Player settings are loaded straight into the UI context and also queued as an
                // action.
                services.playerSettingsService.Load(unityContexts.UI, startConfig.playerSettings);
                var action = unityContexts.Action;
                action.CreateEntity().AddLoadPlayerSettingsAction(startConfig.playerSettings);
                // Tracking gets the version, the player's id and name, and the device's unique
                // identifier.
                action.CreateEntity().AddStartTrackingAction(Application.version, startConfig.playerConfig.id, startConfig.playerConfig.userName,
                    SystemInfo.deviceUniqueIdentifier);

                var command = unityContexts.Contexts.command;
                // The player and village from the stored config are fed in as load response
                // commands, in the same form as the server's load answers.
                command.CreateEntity().AddLoadPlayerResponseCommand(new LoadPlayerResponse { player = startConfig.playerConfig, location = startConfig.locationConfig });
                command.CreateEntity().AddLoadVillageResponseCommand(new LoadVillageResponse { village = startConfig.villageConfig });
            }
            catch (Exception e)
            {
                // Failures in the callback are wrapped with this step's message.
                throw new MainStartupException("The start failed after loading the balancing data.", e);
            }
        }
    }
}
