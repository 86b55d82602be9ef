/*
 * Creates one object for each flag component type used on UI entities and keeps each one in a
 * private static readonly field of UIEntity, so the rest of the partial class can attach that same
 * object instead of building a new one. All the initializers run once, while the runtime
 * initializes UIEntity's static state. Because the class declares no static constructor, that may
 * happen at any point before the first static field is read. The using directive resolves the
 * unqualified type names to the TalmeRa.SurvivalCity.Unity.UI namespace. No initializer reads
 * another field, so their textual order has no effect on the result.
 */
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Each field holds the one instance of a flag component that every UIEntity shares, so setting
    /// a flag on an entity adds no allocation. Because the same object sits on many entities at
    /// once, a component type listed here must hold no per-entity state. Any field added to one of
    /// these types would be seen, and overwritten, by every entity that carries the flag.
    /// </summary>
    static readonly BuildMenuItemSelectedComponent                          buildMenuItemSelectedComponent                          = new BuildMenuItemSelectedComponent();
    /// <summary>
    /// Fields without an access modifier are private, but private here means private to UIEntity as
    /// a whole. Every other partial declaration of the class can reach these instances by name.
    /// </summary>
    static readonly BuildMenuUIComponent                                    buildMenuUIComponent                                    = new BuildMenuUIComponent();
    /// <summary>
    /// Static ties the object to the type, not to an entity or to a context. If more than one
    /// context creates UIEntity objects, they all see this same instance.
    /// </summary>
    static readonly BuyCurrencyUIComponent                                  buyCurrencyUIComponent                                  = new BuyCurrencyUIComponent();
    /// <summary>
    /// readonly only stops this field from being pointed at another object after type
    /// initialization. It does not make the object itself immutable.
    /// </summary>
    static readonly BuyResourcesUIComponent                                 buyResourcesUIComponent                                 = new BuyResourcesUIComponent();
    /// <summary>
    /// Each new expression here needs a parameterless constructor that UIEntity can access. Giving
    /// ConfirmPurchaseUIComponent only constructors with parameters would stop this line from
    /// compiling.
    /// </summary>
    static readonly ConfirmPurchaseUIComponent                              confirmPurchaseUIComponent                              = new ConfirmPurchaseUIComponent();
    static readonly ConsumableSelectedComponent                             consumableSelectedComponent                             = new ConsumableSelectedComponent();
    /// <summary>
    /// The daily login reward flags below are separate types rather than one state value. An entity
    /// may carry several of them at once, so code that reads them must not assume they exclude each
    /// other.
    /// </summary>
    static readonly DailyLoginRewardAlreadyCollectedComponent               dailyLoginRewardAlreadyCollectedComponent               = new DailyLoginRewardAlreadyCollectedComponent();
    /// <summary>
    /// DailyLoginRewardComponent is a different type from the AlreadyCollected and NotCollectable
    /// flags. Finding it on an entity therefore says nothing about collection; that has to be read
    /// from those flags.
    /// </summary>
    static readonly DailyLoginRewardComponent                               dailyLoginRewardComponent                               = new DailyLoginRewardComponent();
    static readonly DailyLoginRewardIsBagComponent                          dailyLoginRewardIsBagComponent                          = new DailyLoginRewardIsBagComponent();
    static readonly DailyLoginRewardIsLootComponent                         dailyLoginRewardIsLootComponent                         = new DailyLoginRewardIsLootComponent();
    static readonly DailyLoginRewardIsOutstandingComponent                  dailyLoginRewardIsOutstandingComponent                  = new DailyLoginRewardIsOutstandingComponent();
    static readonly DailyLoginRewardNotCollectableComponent                 dailyLoginRewardNotCollectableComponent                 = new DailyLoginRewardNotCollectableComponent();
    static readonly DailyLoginRewardWindowComponent                         dailyLoginRewardWindowComponent                         = new DailyLoginRewardWindowComponent();
    /// <summary>
    /// DailyOfferRedeemedComponent and DailyOfferUnavailableComponent are separate instances of
    /// separate types. Nothing in these declarations stops both from being on one entity at the
    /// same time.
    /// </summary>
    static readonly DailyOfferRedeemedComponent                             dailyOfferRedeemedComponent                             = new DailyOfferRedeemedComponent();
    static readonly DailyOfferUnavailableComponent                          dailyOfferUnavailableComponent                          = new DailyOfferUnavailableComponent();
    static readonly DayPreparationUIComponent                               dayPreparationUIComponent                               = new DayPreparationUIComponent();
    static readonly DeclinedSocialConnectComponent                          declinedSocialConnectComponent                          = new DeclinedSocialConnectComponent();
    /// <summary>
    /// This instance is shared like the others, so adding it to an entity carries no per-entity
    /// data. Anything that must be known when the entity is destroyed has to live in another
    /// component on that entity.
    /// </summary>
    static readonly DestroyComponent                                        destroyComponent                                        = new DestroyComponent();
    /// <summary>
    /// DestroyOnVisitVillageComponent is its own type, apart from DestroyComponent. An entity that
    /// carries it does not thereby carry DestroyComponent, so code that looks for one must not
    /// expect the other.
    /// </summary>
    static readonly DestroyOnVisitVillageComponent                          destroyOnVisitVillageComponent                          = new DestroyOnVisitVillageComponent();
    static readonly DestroyRuinUIComponent                                  destroyRuinUIComponent                                  = new DestroyRuinUIComponent();
    static readonly DismantleWeaponUIComponent                              dismantleWeaponUIComponent                              = new DismantleWeaponUIComponent();
    /// <summary>
    /// The flag carries no data of its own. Whatever window or purchase it refers to has to be
    /// found through the entity that holds it.
    /// </summary>
    static readonly DontCancelPurchaseBuildingOnWindowOpenInfoComponent     dontCancelPurchaseBuildingOnWindowOpenInfoComponent     = new DontCancelPurchaseBuildingOnWindowOpenInfoComponent();
    static readonly DragDroppableInfoComponent                              dragDroppableInfoComponent                              = new DragDroppableInfoComponent();
    /// <summary>
    /// DragDroppableInfoSelectedComponent, and LockedDragDroppableInfoComponent further down, are
    /// separate types from DragDroppableInfoComponent, each with its own shared instance. Being
    /// selected or locked is a second flag on the entity, not a change to the first one.
    /// </summary>
    static readonly DragDroppableInfoSelectedComponent                      dragDroppableInfoSelectedComponent                      = new DragDroppableInfoSelectedComponent();
    static readonly FacebookConnectedComponent                              facebookConnectedComponent                              = new FacebookConnectedComponent();
    /// <summary>
    /// The OnStart flag is a separate object from FacebookConnectedComponent. An entity can hold
    /// either one without the other, and reading one never answers for the other.
    /// </summary>
    static readonly FacebookConnectedOnStartComponent                       facebookConnectedOnStartComponent                       = new FacebookConnectedOnStartComponent();
    static readonly GearDetailsConsumableAlreadyUpgradedComponent           gearDetailsConsumableAlreadyUpgradedComponent           = new GearDetailsConsumableAlreadyUpgradedComponent();
    /// <summary>
    /// The three GearDetailsConsumable flags around this line are independent types. An entity may
    /// carry AlreadyUpgraded, UpgradeIsAvailable and UpgradeUnlocked all at once unless other code
    /// removes the ones that no longer apply.
    /// </summary>
    static readonly GearDetailsConsumableUpgradeIsAvailableComponent        gearDetailsConsumableUpgradeIsAvailableComponent        = new GearDetailsConsumableUpgradeIsAvailableComponent();
    static readonly GearDetailsConsumableUpgradeUnlockedComponent           gearDetailsConsumableUpgradeUnlockedComponent           = new GearDetailsConsumableUpgradeUnlockedComponent();
    static readonly GearDetailsSelectedConsumableComponent                  gearDetailsSelectedConsumableComponent                  = new GearDetailsSelectedConsumableComponent();
    static readonly GearDetailsSlotComponent                                gearDetailsSlotComponent                                = new GearDetailsSlotComponent();
    static readonly GearDetailsUIComponent                                  gearDetailsUIComponent                                  = new GearDetailsUIComponent();
    static readonly GoldShopMenuUIComponent                                 goldShopMenuUIComponent                                 = new GoldShopMenuUIComponent();
    static readonly InitialDayHasBeenSetComponent                           initialDayHasBeenSetComponent                           = new InitialDayHasBeenSetComponent();
    static readonly InProcessForFinishMissionComponent                      inProcessForFinishMissionComponent                      = new InProcessForFinishMissionComponent();
    static readonly InSurvivorMovementModeComponent                         inSurvivorMovementModeComponent                         = new InSurvivorMovementModeComponent();
    static readonly KillGoalInfoComponent                                   killGoalInfoComponent                                   = new KillGoalInfoComponent();
    /// <summary>
    /// KillGoalInfoComponent, KillGoalReachedNextLevelComponent and KillGoalWindowComponent each
    /// have their own instance. Adding one of them to an entity neither adds nor removes the
    /// others.
    /// </summary>
    static readonly KillGoalReachedNextLevelComponent                       killGoalReachedNextLevelComponent                       = new KillGoalReachedNextLevelComponent();
    static readonly KillGoalWindowComponent                                 killGoalWindowComponent                                 = new KillGoalWindowComponent();
    /// <summary>
    /// The loading flags are separate types. Reaching a later loading stage does not clear an
    /// earlier flag unless other code removes it.
    /// </summary>
    static readonly LoadingBundlesComponent                                 loadingBundlesComponent                                 = new LoadingBundlesComponent();
    static readonly LoadingProcessCompletedComponent                        loadingProcessCompletedComponent                        = new LoadingProcessCompletedComponent();
    static readonly LoadingProgressDoneComponent                            loadingProgressDoneComponent                            = new LoadingProgressDoneComponent();
    static readonly LockedAssignedSurvivorComponent                         lockedAssignedSurvivorComponent                         = new LockedAssignedSurvivorComponent();
    static readonly LockedDragDroppableInfoComponent                        lockedDragDroppableInfoComponent                        = new LockedDragDroppableInfoComponent();
    static readonly LockedDroppableElementValueComponent                    lockedDroppableElementValueComponent                    = new LockedDroppableElementValueComponent();
    static readonly LockedSurvivorRewardUIComponent                         lockedSurvivorRewardUIComponent                         = new LockedSurvivorRewardUIComponent();
    static readonly MercenaryAvailableInfoComponent                         mercenaryAvailableInfoComponent                         = new MercenaryAvailableInfoComponent();
    static readonly MissionCompletedUIComponent                             missionCompletedUIComponent                             = new MissionCompletedUIComponent();
    /// <summary>
    /// MusicMutedComponent and SoundMutedComponent are separate instances of separate types. Muting
    /// music and muting sound are two independent flags, and setting one leaves the other as it
    /// was.
    /// </summary>
    static readonly MusicMutedComponent                                     musicMutedComponent                                     = new MusicMutedComponent();
    static readonly NewSurvivorRewardUIComponent                            newSurvivorRewardUIComponent                            = new NewSurvivorRewardUIComponent();
    static readonly NightPreparationConsumableSlotComponent                 nightPreparationConsumableSlotComponent                 = new NightPreparationConsumableSlotComponent();
    static readonly NightPreparationInfoComponent                           nightPreparationInfoComponent                           = new NightPreparationInfoComponent();
    static readonly NightPreparationUIComponent                             nightPreparationUIComponent                             = new NightPreparationUIComponent();
    /// <summary>
    /// One instance serves every entity, so whether this flag is present is the only fact it can
    /// express. Which setting changed cannot be recovered from it.
    /// </summary>
    static readonly PlayerSettingsDirtyComponent                            playerSettingsDirtyComponent                            = new PlayerSettingsDirtyComponent();
    static readonly RushBuildingUIComponent                                 rushBuildingUIComponent                                 = new RushBuildingUIComponent();
    static readonly ShowFpsComponent                                        showFpsComponent                                        = new ShowFpsComponent();
    /// <summary>
    /// ShowLoadingBarComponent and ShowLoadingScreenComponent are independent. Code can set the
    /// screen flag without the bar flag, or the reverse, so a reader has to test the one it means.
    /// </summary>
    static readonly ShowLoadingBarComponent                                 showLoadingBarComponent                                 = new ShowLoadingBarComponent();
    static readonly ShowLoadingScreenComponent                              showLoadingScreenComponent                              = new ShowLoadingScreenComponent();
    /// <summary>
    /// The social connect flags and the platform-specific connected flags are distinct types.
    /// Setting one never sets the other, so code that checks a connection has to read the flag it
    /// means.
    /// </summary>
    static readonly SocialConnectAskedComponent                             socialConnectAskedComponent                             = new SocialConnectAskedComponent();
    static readonly SocialConnectConnectedComponent                         socialConnectConnectedComponent                         = new SocialConnectConnectedComponent();
    static readonly SocialConnectConnectedOnStartComponent                  socialConnectConnectedOnStartComponent                  = new SocialConnectConnectedOnStartComponent();
    static readonly SoundMutedComponent                                     soundMutedComponent                                     = new SoundMutedComponent();
    static readonly StartSurvivorSelectionUIComponent                       startSurvivorSelectionUIComponent                       = new StartSurvivorSelectionUIComponent();
    static readonly StrangerVillageUIComponent                              strangerVillageUIComponent                              = new StrangerVillageUIComponent();
    static readonly SurvivorDetailsWeaponBarComponent                       survivorDetailsWeaponBarComponent                       = new SurvivorDetailsWeaponBarComponent();
    /// <summary>
    /// The EmptyItem and Item flags for the weapon bar are distinct types. Nothing here makes them
    /// exclusive, so code that reads them has to check each one it depends on.
    /// </summary>
    static readonly SurvivorDetailsWeaponBarEmptyItemComponent              survivorDetailsWeaponBarEmptyItemComponent              = new SurvivorDetailsWeaponBarEmptyItemComponent();
    static readonly SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorComponent   survivorDetailsWeaponBarIsEquippedBySelectedSurvivorComponent   = new SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorComponent();
    static readonly SurvivorDetailsWeaponBarItemComponent                   survivorDetailsWeaponBarItemComponent                   = new SurvivorDetailsWeaponBarItemComponent();
    static readonly SurvivorDetailsWeaponBarSelectedSurvivorIsActiveComponent  survivorDetailsWeaponBarSelectedSurvivorIsActiveComponent  = new SurvivorDetailsWeaponBarSelectedSurvivorIsActiveComponent();
    static readonly SurvivorDetailsWeaponBarWeaponIsDragComponent           survivorDetailsWeaponBarWeaponIsDragComponent           = new SurvivorDetailsWeaponBarWeaponIsDragComponent();
    static readonly SurvivorsDetailsWindowComponent                         survivorsDetailsWindowComponent                         = new SurvivorsDetailsWindowComponent();
    /// <summary>
    /// UnlockedSurvivorRewardInfoComponent, UnlockSurvivorRewardUIComponent,
    /// LockedSurvivorRewardUIComponent and NewSurvivorRewardUIComponent have close names but are
    /// four unrelated types with four instances. Each has to be chosen by its exact type name.
    /// </summary>
    static readonly UnlockedSurvivorRewardInfoComponent                     unlockedSurvivorRewardInfoComponent                     = new UnlockedSurvivorRewardInfoComponent();
    static readonly UnlockSurvivorRewardUIComponent                         unlockSurvivorRewardUIComponent                         = new UnlockSurvivorRewardUIComponent();
    static readonly UpgradeBuildingUIComponent                              upgradeBuildingUIComponent                              = new UpgradeBuildingUIComponent();
    static readonly VisitStrangerVillageComponent                           visitStrangerVillageComponent                           = new VisitStrangerVillageComponent();
    static readonly WaitForSurvivorUnlockScreenCloseActionComponent         waitForSurvivorUnlockScreenCloseActionComponent         = new WaitForSurvivorUnlockScreenCloseActionComponent();
    static readonly WeaponDetailsSelectedTypeCategoryMenuItemUIComponent    weaponDetailsSelectedTypeCategoryMenuItemUIComponent    = new WeaponDetailsSelectedTypeCategoryMenuItemUIComponent();
    static readonly WeaponDetailsWeaponPartsMenuComponent                   weaponDetailsWeaponPartsMenuComponent                   = new WeaponDetailsWeaponPartsMenuComponent();
    /// <summary>
    /// WeaponDetailsWindowComponent and the shared WindowOpenComponent below are separate flags.
    /// Adding one of them never puts the other on the entity.
    /// </summary>
    static readonly WeaponDetailsWindowComponent                            weaponDetailsWindowComponent                            = new WeaponDetailsWindowComponent();
    /// <summary>
    /// A single shared instance also stands for every open window. Which window is open has to be
    /// read from the entity's other components, because this flag holds no identity of its own.
    /// </summary>
    static readonly WindowOpenComponent                                     windowOpenComponent                                     = new WindowOpenComponent();
    /// <summary>
    /// The last field is created in the same type initialization as all the rest. No flag instance
    /// here is built lazily the first time that flag is used.
    /// </summary>
    static readonly WithBackendConnectedComponent                           withBackendConnectedComponent                           = new WithBackendConnectedComponent();
}
