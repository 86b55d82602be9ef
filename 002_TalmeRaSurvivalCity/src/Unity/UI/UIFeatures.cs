/*
 * Builds the client's UI system tree and holds the systems that show who owns a stranger village
 * being visited. UIFeatures receives every context and service once and passes each sub-feature
 * only the ones it takes. The order of the Add calls is the order in which Entitas runs the
 * sub-features. The visit-stranger pair shares one unique StrangerPlayerInfoOnVisit entity in the
 * UI context. The reactive system fills that entity from the owner's public profile in the meta
 * context when a core entity becomes a stranger village. The group listener flags it for
 * destruction when an entity stops being one.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// As an Entitas Feature, each of its Initialize, Execute, Cleanup and TearDown calls walks the
    /// child features below in the order they were added.
    /// </summary>
    public class UIFeatures : Feature {
        public UIFeatures(
            CoreContext coreContext,
            UIContext uiContext,
            MetaContext metaContext,
            InputContext inputContext,
            CommandContext commandContext,
            TutorialContext tutorialContext,
            StatisticsContext statisticsContext,
            ActionContext actionContext,
            IUtcTimeService utcTimeService,
            IGameTimeService gameTimeService,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            ISurvivorPanelSpotFactory survivorPanelSpotFactory,
            IStatCalculationService statCalculationService,
            ILoadingProgressService loadingProgressService,
            ILoadingProgressFactory loadingProgressFactory,
            IClientSettings clientSettings,
            IShopLootCaseFactory shopLootCaseFactory,
            IIAPHandler iAPHandler,
            ITracking tracking,
            ISession session,
            IRewardLootService rewardLootService,
            ISurvivorService survivorService,
            IDailyOfferFactory dailyOfferFactory,
            IBuildingCostsFactory buildingCostsFactory,
            ILocalNotificationService localNotificationService,
            ILocalNotificationsFactory localNotificationsFactory,
            ILocalizationService localizationService,
            IBuildTimeService buildTimeService,
            ISerializerService serializerService,
            IDailyLoginFactory dailyLoginFactory,
            IBalanceValueDataService balanceValueDataService,
            IFSMUpdateEventHandler fSMUpdateEventHandler,
            IMapLeaderboardEntryFactory mapLeaderboardEntryFactory,
            IMapLeaderboardFactory mapLeaderboardFactory,
            IAnalytics analytics,
            IBuildingIndexService buildingIndexService,
            IPlayerEconomyService playerEconomyService,
            IKillGoalService killGoalService,
            IAdvertisingIdentifierService advertisingIdentifierService,
            INativeIAPHandler nativeIAPHandler,
            IRewardBagBalanceValuesService rewardBagBalanceValuesService
            ) {
            // IdFeature runs ahead of every other UI feature in each phase, and DependencyFeature
            // and DestroyFeature run after all of them.
            Add(new IdFeature(uiContext));
            Add(new MessagesFeature(uiContext, commandContext, metaContext, currenciesAndResourcesService, nativeIAPHandler));
            Add(new ResetUIFeature(uiContext, commandContext));
            Add(new LoadingFeature(uiContext, coreContext));
            Add(new AudioFeature(uiContext, clientSettings));
            Add(new BuyCurrencyFeature(uiContext));
            Add(new BuyResourcesFeature(uiContext));
            Add(new BuildingUIsFeature(uiContext, actionContext, coreContext, metaContext, commandContext, currenciesAndResourcesService, statCalculationService, buildingCostsFactory));
            Add(new NightUIFeature(coreContext, uiContext));
            Add(new DayUIFeature(coreContext, uiContext));
            Add(new WindowFeature(uiContext, coreContext, commandContext));
            Add(new ClientListenerFeature(coreContext, metaContext, uiContext, inputContext, commandContext, tutorialContext, statisticsContext, actionContext));
            Add(new CollectableResourceFeature(uiContext));
            Add(new NightStatisticsFeature(uiContext, coreContext, statisticsContext, commandContext));
            Add(new TimebarUIFeature(uiContext, coreContext, metaContext, commandContext, utcTimeService, gameTimeService));
            Add(new MissionUIFeature(uiContext, coreContext, commandContext));
            Add(new SurvivorDetailsUIFeature(uiContext, coreContext, metaContext, commandContext));
            Add(new SurvivorDraggingFeature(uiContext, coreContext));
            Add(new SurvivorAssignmentFeature(uiContext, commandContext, coreContext, metaContext));
            Add(new NightPreparationUIFeature(uiContext, coreContext, metaContext));
            Add(new SurvivorInventoryFeature(uiContext, commandContext, coreContext));
            Add(new DailyOfferFeature(uiContext, coreContext, metaContext, utcTimeService, dailyOfferFactory, rewardBagBalanceValuesService));
            Add(new StartDayUIFeature(uiContext, commandContext, coreContext));
            Add(new StrangerVillageUIFeature(uiContext, coreContext));
            Add(new WeaponDetailsUIFeature(uiContext, coreContext, metaContext, actionContext));
            Add(new PurchaseMercenariesUIFeature(uiContext, commandContext, actionContext, metaContext));
            Add(new OldestPendingPlayerMilestoneRewardFeature(uiContext, coreContext));
            Add(new GearDetailsFeature(uiContext, coreContext, metaContext));
            Add(new VisitVillageFeature(uiContext, metaContext, commandContext, loadingProgressService, loadingProgressFactory));
            Add(new SurvivorPanelUIFeature(uiContext, coreContext, commandContext, metaContext, survivorPanelSpotFactory));
            Add(new TrackingFeature(uiContext, commandContext, statisticsContext, coreContext, metaContext, gameTimeService, tracking, rewardLootService, survivorService, analytics, buildingIndexService, playerEconomyService, advertisingIdentifierService));
            Add(new SocialConnectUIFeature(uiContext, commandContext, clientSettings, session));
            Add(new MapFeature(metaContext, uiContext, mapLeaderboardEntryFactory, mapLeaderboardFactory));
            Add(new ShopLootCasesUIFeature(uiContext, metaContext, coreContext, shopLootCaseFactory));
            Add(new InAppPurchaseFeature(uiContext, metaContext, iAPHandler));
            Add(new VisitStrangerFeature(uiContext, coreContext, metaContext));
            Add(new ConfirmPurchaseUIFeature(uiContext));
            Add(new ConsumableUIFeature(uiContext, coreContext, commandContext));
            Add(new BuyConsumableUIFeature(uiContext, metaContext, coreContext));
            Add(new DismantleWeaponUIFeature(uiContext));
            Add(new LocalNotificationsFeature(coreContext, uiContext, metaContext, localNotificationService, localNotificationsFactory, localizationService, utcTimeService));
            Add(new ShopMenuFeature(uiContext, actionContext));
            Add(new BuildMenuFeature(uiContext));
            // utcTimeService is shared by the timebar, daily offer, local notification and daily
            // login features, and rewardBagBalanceValuesService by daily offer and daily login.
            Add(new DailyLoginRewardFeature(uiContext, metaContext, coreContext, dailyLoginFactory, balanceValueDataService, utcTimeService, rewardBagBalanceValuesService));
            Add(new FSMUpdateEventFeature(uiContext, fSMUpdateEventHandler));
            Add(new SurvivorUnlockUIFeature(uiContext, commandContext, coreContext, metaContext));
            Add(new SurvivorSpotsFeature(uiContext, coreContext));
            Add(new RepairVillageUIFeature(uiContext, coreContext));
            Add(new KillGoalFeature(uiContext, commandContext, coreContext, metaContext, killGoalService));
            Add(new MercenariesFeature(uiContext, commandContext));
            Add(new DependencyFeature(uiContext));
            Add(new DestroyFeature(uiContext));
        }
    }

    /// <summary>
    /// Copies a visited stranger's display name and level into the UI context. It finds the owning
    /// player in the meta context and writes the unique StrangerPlayerInfoOnVisit component. If
    /// several stranger villages arrive in one batch, each replace overwrites the one before, so
    /// only the last one with public info remains.
    /// </summary>
    public class CreateStrangerPlayerInfoOnVisitStrangerSystem : ReactiveSystem<CoreEntity> {
        readonly UIContext uiContext;
        readonly MetaContext metaContext;

        public CreateStrangerPlayerInfoOnVisitStrangerSystem(
                UIContext uiContext,
                CoreContext coreContext,
                MetaContext metaContext) : base(coreContext) {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // AllOf collects an entity only once it holds both components, whichever of the two
            // was added last.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.StrangerVillage, CoreMatcher.Village));
        }

        protected override bool Filter(CoreEntity entity) {
            // Rechecks both components at execute time, since either could have been removed after
            // the entity was collected.
            return entity.hasVillage && entity.isStrangerVillage;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                var playerId = entity.village.ownerPlayerId;

                // An owner without a meta entity is skipped, and the unique info is left as it
                // was, whether absent or from an earlier visit.
                var metaEntity = metaContext.GetEntityWithPlayer(playerId);
                if (metaEntity == null) {
                    continue;
                }
                
                // A player entity without PublicPlayerInfo also leaves the UI info unchanged.
                if (metaEntity.hasPublicPlayerInfo) {
                    var displayName = metaEntity.publicPlayerInfo.displayName;
                    var level = metaEntity.publicPlayerInfo.level;
                    // Replace on a unique component creates its entity on first use and overwrites
                    // name and level after that, so there is at most one such entity.
                    uiContext.ReplaceStrangerPlayerInfoOnVisit(displayName, level);
                    // Clears a destroy flag that DestroyFlagStrangerPlayerInfoOnVisitSystem may
                    // have set when the previous stranger village left its group, so the refreshed
                    // entity is kept.
                    uiContext.strangerPlayerInfoOnVisitEntity.isDestroy = false;
                }
            }
        }
    }
    
    /// <summary>
    /// Flags the unique stranger info for destruction whenever an entity leaves the StrangerVillage
    /// group, either by losing that component or by being destroyed. It listens to the group event
    /// instead of a collector, so the flag is set at the moment of removal, not on the next
    /// Execute.
    /// </summary>
    public class DestroyFlagStrangerPlayerInfoOnVisitSystem : IInitializeSystem, ITearDownSystem {
        readonly UIContext uiContext;
        readonly IGroup<CoreEntity> strangerVillageGroup;
        
        public DestroyFlagStrangerPlayerInfoOnVisitSystem(CoreContext coreContext, UIContext uiContext) {
            this.uiContext = uiContext;
            
            // The group is built here but only watched between Initialize and TearDown, so
            // removals before Initialize go unseen.
            strangerVillageGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.StrangerVillage));
        }
        
        public void Initialize() {
            strangerVillageGroup.OnEntityRemoved += StrangerVillageGroup_OnEntityRemoved;
        }

        public void TearDown() {
            // Unsubscribing stops the group from calling into this system after teardown.
            strangerVillageGroup.OnEntityRemoved -= StrangerVillageGroup_OnEntityRemoved;
        }

        void StrangerVillageGroup_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component) {
            // Does nothing when no stranger info exists, which also avoids reading a unique entity
            // that is not there.
            if (uiContext.hasStrangerPlayerInfoOnVisit) {
                uiContext.strangerPlayerInfoOnVisitEntity.isDestroy = true;
            }
        }
    }

    /// <summary>
    /// The first system acts only during Execute, while the second acts from the group event
    /// whenever a removal happens.
    /// </summary>
    public class VisitStrangerFeature : Feature {
                    
        public VisitStrangerFeature(
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext) {
            Add(new CreateStrangerPlayerInfoOnVisitStrangerSystem(uiContext, coreContext, metaContext));
            Add(new DestroyFlagStrangerPlayerInfoOnVisitSystem(coreContext, uiContext));
        }
    }
}
