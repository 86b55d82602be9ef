/*
 * Builds the full, ordered set of client action systems and hands each feature the contexts and
 * services its constructor asks for. An Entitas Feature executes its children in the order they
 * were added, so the order of the Add calls is the order within a frame. Activation must come
 * before every reacting feature, because each reacts to the Active flag. Destruction of flagged
 * action entities must come after all of them. The groups in between are ordered by topic, and
 * each reads only the action that is currently active.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Groups every action feature of the client. New actions first get their id, then the oldest
    /// queued action is marked active, and only after that do the features below react to it, so
    /// an action is handled in the same frame it is activated.
    /// </summary>
    public class ActionFeatures : Feature
    {
        /// <summary>
        /// Nothing runs here; systems start only when the owner calls Initialize and Execute on
        /// this feature. The constructor just fixes the list and its order.
        /// </summary>
        public ActionFeatures(
            ActionContext actionContext,
            CommandContext commandContext,
            CoreContext coreContext,
            UIContext uiContext,
            MetaContext metaContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            IGameBoardTransformService gameBoardTransformService,
            IGridSpaceProvider gridSpaceProvider,
            ICollectableResourceFactory collectableResourceFactory,
            ISurvivorSpotService survivorSpotService,
            IWeaponEquipService weaponEquipService,
            ILocalNotificationService localNotificationService,
            IStrangerService strangerService,
            IUtcTimeService utcTimeService,
            IGameTimeService gameTimeService,
            IBalanceValueDataService balanceValueDataService,
            IRewardBagBalanceValuesService rewardBagBalanceValuesService,
            IClient client,
            ISocialConnectService socialConnectService,
            IKillGoalService killGoalService,
            ILocalizationService localizationService,
            IPlayerSettingsService playerSettingsService)
        {
            // Any action feature moved above the activation systems would execute before Active is
            // set. By the next frame the final system has destroyed the action, so that feature
            // would never react to it.
            Add(new IdFeature(actionContext));

            // Activation: one action per tick, or the oldest one while the game is paused.
            Add(new MarkOldestActionAsActiveSystem(actionContext, commandContext, coreContext));
            Add(new MarkOldestNonActiveActionsAsActiveOnPauseExecuteSystem(actionContext, coreContext));
            // PauseFeature is the only feature here given both the UI context and the currencies
            // service next to the activation systems, and it runs before all gameplay features.
            Add(new PauseFeature(actionContext, uiContext, coreContext, currenciesAndResourcesService));

            // Buildings
            Add(new BuildMenuFeature(actionContext, uiContext));
            // Within a group, a later feature sees the same active action after an earlier one has
            // run. This matters where one feature reads UI or command entities that another
            // creates in that frame.
            Add(new PurchaseBuildingFeature(actionContext, uiContext, coreContext, commandContext, metaContext, currenciesAndResourcesService, gameBoardTransformService, gridSpaceProvider));
            Add(new ConfirmPurchaseFeature(actionContext, uiContext, metaContext));
            Add(new BuildingFeature(actionContext, uiContext, commandContext, coreContext, collectableResourceFactory));
            Add(new UpgradeBuildingFeature(actionContext, uiContext, coreContext, metaContext, commandContext, currenciesAndResourcesService));
            Add(new RushBuildingFeature(actionContext, uiContext, coreContext, metaContext, commandContext, currenciesAndResourcesService));
            Add(new RepairBuildingFeature(actionContext, uiContext, coreContext, commandContext, metaContext, currenciesAndResourcesService));
            Add(new RepairVillageActionFeature(actionContext, commandContext, coreContext, uiContext));
            Add(new DestroyRuinFeature(actionContext, uiContext, coreContext, metaContext, commandContext));
            Add(new HarvestingFeature(actionContext, uiContext, coreContext, commandContext, metaContext, collectableResourceFactory));
            Add(new GatherResourceFeature(actionContext, uiContext, coreContext, commandContext, metaContext, collectableResourceFactory));

            // Survivors
            Add(new DragDropFeature(actionContext, uiContext));
            Add(new AssignSurvivorFeature(actionContext, uiContext, coreContext, commandContext));
            Add(new SurvivorStartFeature(actionContext, uiContext, coreContext, commandContext, metaContext));
            Add(new SurvivorDetailsActionFeature(actionContext, uiContext, coreContext, commandContext, metaContext));
            Add(new SurvivorSkillActionFeature(actionContext, commandContext, coreContext));
            Add(new SurvivorUnlockFeature(actionContext, uiContext));
            Add(new LevelUpSurvivorFeature(actionContext, commandContext, coreContext, currenciesAndResourcesService));
            Add(new MercenariesFeature(actionContext, uiContext, coreContext, commandContext, metaContext, currenciesAndResourcesService));

            // Weapons, gear and consumables
            Add(new WeaponDetailsFeature(actionContext, uiContext, coreContext, commandContext));
            Add(new GearDetailsActionFeature(actionContext, uiContext, commandContext, coreContext));
            Add(new UpgradeWeaponFeature(actionContext, commandContext, coreContext, currenciesAndResourcesService));
            Add(new DismantleWeaponFeature(actionContext, uiContext, coreContext, commandContext, weaponEquipService));
            Add(new BuyConsumableFeature(actionContext, uiContext, coreContext, metaContext, commandContext, currenciesAndResourcesService));
            Add(new UpgradeConsumableFeature(actionContext, coreContext, metaContext, commandContext, currenciesAndResourcesService));
            Add(new PlaceConsumablesFeature(actionContext, commandContext, coreContext, currenciesAndResourcesService));

            // Day, night and missions
            Add(new ConfirmDayPreparationActionSystem(actionContext, commandContext));
            // SkipTimeFeature is the only feature given both the UTC and the game-time service.
            Add(new SkipTimeFeature(actionContext, uiContext, commandContext, coreContext, metaContext, utcTimeService, gameTimeService, currenciesAndResourcesService));
            Add(new NightPreparationFeature(actionContext, uiContext, coreContext));
            Add(new StartNightFeature(actionContext, coreContext, commandContext));
            Add(new AutoDefendFeature(actionContext, coreContext, commandContext));
            Add(new GameOverFeature(actionContext, commandContext, uiContext));
            Add(new FinishMissionFeature(actionContext, commandContext, uiContext));
            Add(new MissionCompletedFeature(actionContext, uiContext, coreContext, commandContext, survivorSpotService));
            Add(new MissionCancelFeature(actionContext, coreContext, uiContext, commandContext));
            // KillGoalFeature alone receives the balance-value, reward-bag and kill-goal services.
            Add(new KillGoalFeature(actionContext, commandContext, metaContext, uiContext, balanceValueDataService, rewardBagBalanceValuesService, killGoalService));
            Add(new ClaimPlayerLevelRewardFeature(actionContext, commandContext, coreContext));
            Add(new OpenDailyLoginWindowActionSystem(actionContext, uiContext));
            // Gets the command and core contexts because the claim system checks the player's
            // outstanding-reward flag in core and creates a claim command; it takes no UI context.
            Add(new ClaimDailyLoginRewardActionSystem(actionContext, commandContext, coreContext));
            // Closing only flags the UI window entity for destruction; the final system in this
            // list destroys action entities only, matching ActionMatcher.Destroy.
            Add(new CloseDailyLoginWindowActionSystem(actionContext, uiContext));
            Add(new ClaimNextPlayerMilestoneRewardFeature(actionContext, commandContext, coreContext, uiContext));

            // Shop and purchases
            Add(new ShopMenuFeature(actionContext, uiContext, commandContext, coreContext));
            Add(new ShopMenuGoldFeature(actionContext, uiContext));
            Add(new ShopLootCasesFeature(actionContext, uiContext, commandContext, metaContext, currenciesAndResourcesService));
            Add(new BuyCurrencyFeature(actionContext, uiContext));
            Add(new BuyResourcesFeature(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
            Add(new GoldPackageFeature(actionContext, uiContext, metaContext, currenciesAndResourcesService));
            Add(new VirtualGoodFeature(actionContext, uiContext, metaContext));

            // World map and other villages
            Add(new WorldmapActionFeature(actionContext, uiContext, commandContext, coreContext, metaContext));
            Add(new VisitVillageFeature(actionContext, uiContext, coreContext, metaContext, strangerService));
            // SocialConnectActionFeature is the only feature handed the client and the social
            // connect service.
            Add(new SocialConnectActionFeature(actionContext, commandContext, coreContext, uiContext, metaContext, client, socialConnectService));

            // Settings, notifications and tracking
            Add(new PlayerSettingsActionFeature(actionContext, uiContext, commandContext));
            Add(new AudioFeature(actionContext, uiContext));
            Add(new LocalizationFeature(actionContext, uiContext, localizationService, playerSettingsService));
            Add(new LocalNotificationsFeature(actionContext, localNotificationService));
            Add(new TrackingActionFeature(actionContext, uiContext));
            // New action features belong above the destroy system; placed below it, they would
            // execute after the action entity has already gone.
            Add(new ToggleShowFpsActionSystem(actionContext, uiContext));

            // Last, so every action system has seen the active action before it goes.
            Add(new DestroyEntitiesMarkedForDestructionSystem<ActionEntity>(actionContext, ActionMatcher.Destroy));
        }
    }
}
