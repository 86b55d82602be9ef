/*
 * Builds the client half of a session as one Entitas Feature made of tutorial, UI and action
 * features, plus input features added later. The constructor wires each feature to the shared
 * contexts, to the Unity-side UI, Input, Tutorial and Action contexts, and to selected members of
 * Services and Factories. None of those members are the balance-value properties. Children run in
 * the order they are added, so on each frame tutorial runs before UI, UI before action, and input,
 * added last, after all of them. The tutorial feature can be shut down on its own while the rest
 * keep running.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.Action;
using TalmeRa.SurvivalCity.Unity.Input;
using TalmeRa.SurvivalCity.Unity.Tutorial;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public partial class Session
    {
        /// <summary>
        /// Keeps each child feature in a field so that single groups can be reached later, as
        /// CreateAndInitializeInputFeature and DeactivateTutorialSystem do.
        /// </summary>
        public class SurvivalCityClient : Feature
        {
            /// <summary>
            /// Null until CreateAndInitializeInputFeature runs.
            /// </summary>
            private Systems _inputSystems;
            private Systems _uiSystems;
            private Systems _tutorialSystems;
            private Systems _actionSystems;
            
            /// <summary>
            /// Only constructs and adds the three features; Session.CreateAndInitializeClient calls
            /// Initialize afterwards.
            /// </summary>
            public SurvivalCityClient(UnityContexts unityContexts, Services services, Factories factories, ITutorialStartup tutorialStartup, INativeIAPHandler nativeIAPHandler)
            {
                _uiSystems = new UIFeatures(
                    unityContexts.Contexts.core,
                    unityContexts.UI,
                    unityContexts.Contexts.meta,
                    unityContexts.Input,
                    unityContexts.Contexts.command, 
                    unityContexts.Tutorial,
                    unityContexts.Contexts.statistics,
                    unityContexts.Action,
                    services.utcTimeService,
                    services.gameTimeService,
                    services.currenciesAndResourcesService,
                    factories.survivorPanelSpotFactory,
                    services.statCalculationService,
                    services.loadingProgressService,
                    factories.loadingProgressFactory,
                    services.clientSettings,
                    factories.shopLootCaseFactory,
                    services.iAPHandler, 
                    services.tracking,
                    services.session,
                    services.rewardLootService,
                    services.survivorService,
                    factories.dailyOfferFactory,
                    factories.buildingCostsFactory,
                    services.localNotificationService,
                    factories.localNotificationsFactory,
                    services.localizationService,
                    services.buildTimeService,
                    services.serializerService,
                    factories.dailyLoginFactory,
                    services.balanceValueDataService,
                    services.fSMUpdateEventHandler,
                    factories.mapLeaderboardEntryFactory,
                    factories.mapLeaderboardFactory,
                    services.analytics,
                    services.buildingIndexService,
                    services.playerEconomyService,
                    services.killGoalService,
                    services.advertisingIdentifierService,
                    nativeIAPHandler,
                    services.rewardBagBalanceValuesService);

                _actionSystems = new ActionFeatures(
                    unityContexts.Action,
                    unityContexts.Contexts.command,
                    unityContexts.Contexts.core,
                    unityContexts.UI,
                    unityContexts.Contexts.meta,
                    services.currenciesAndResourcesService,
                    services.gameBoardTransformService,
                    services.gridSpaceProvider,
                    factories.collectableResourceFactory,
                    services.survivorSpotService,
                    services.weaponEquipService,
                    services.localNotificationService,
                    services.strangerService,
                    services.utcTimeService,
                    services.gameTimeService,
                    services.balanceValueDataService,
                    services.rewardBagBalanceValuesService,
                    services.client,
                    services.socialConnectService,
                    services.killGoalService,
                    services.localizationService,
                    services.playerSettingsService);

                _tutorialSystems = new TutorialFeatures(
                    unityContexts.Tutorial,
                    unityContexts.Contexts.core,
                    unityContexts.Contexts.command,
                    unityContexts.UI,
                    unityContexts.Input,
                    unityContexts.Contexts.meta,
                    unityContexts.Contexts.statistics,
                    services.utcTimeService,
                    factories.survivorFactory,
                    factories.weaponFactory,
                    services.moveSpeedStatService,
                    services.buildResourceEfficiencyStatService,
                    services.buildSpeedStatService,
                    services.survivorStatEffectsServicesProvider, 
                    services.tracking,
                    tutorialStartup,
                    services.tickTimeConverter);

                // The Add order sets the order in which Initialize, Execute and Cleanup reach the
                // children: tutorial, then UI, then action.
                Add(_tutorialSystems);
                Add(_uiSystems);
                Add(_actionSystems);
            }

            /// <summary>
            /// Adds the input features after the others and initializes them directly, because the
            /// client's own Initialize has already run by then. Call it after client.Initialize and
            /// only once. If it is called earlier, the client's Initialize would initialize input a
            /// second time, and each call adds another input feature.
            /// </summary>
            public void CreateAndInitializeInputFeature(UnityContexts unityContexts, Services services, ISystem tickSystems)
            {
                _inputSystems = new InputFeatures(
                    unityContexts.Input,
                    unityContexts.Contexts.core,
                    unityContexts.Contexts.command,
                    unityContexts.UI,
                    unityContexts.Action,
                    services.gameBoardTransformService,
                    services.tapSettings,
                    services.tickTimeConfig,
                    services.touchInput,
                    services.timeProvider,
                    tickSystems);

                Add(_inputSystems);
                _inputSystems.Initialize();
            }

            /// <summary>
            /// Runs the tutorial's teardown systems and stops its reactive collectors but leaves it
            /// in the client's system list. Its Execute systems still run every frame,
            /// Session.ActivateReactiveSystems turns its reactive systems back on, and
            /// Session.TearDown tears it down again through client.TearDown.
            /// </summary>
            public void DeactivateTutorialSystem()
            {
                _tutorialSystems.TearDown();
                _tutorialSystems.DeactivateReactiveSystems();
            }
        }
    }
}
