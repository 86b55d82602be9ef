/*
 * Builds one Entitas Feature that groups 178 state listener system sets, each constructed from a
 * source context plus the same uiContext2 instance as its second argument. The constructor
 * registers every set by calling Add once per set. The Feature base keeps children in that order,
 * so Initialize, Execute, Cleanup and TearDown on this feature reach each child in the sequence
 * written here. Sets fed from inputContext come first, then those fed from tutorialContext, then a
 * long run fed from uIContext.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Derives from Entitas Feature, so the sets added below run only when this feature's own
    /// Initialize, Execute, Cleanup or TearDown is called, typically as a child of a larger systems
    /// group.
    /// </summary>
    public class UnityStateListenerFeature : Feature
    {
        /// <summary>
        /// Takes two separate UIContext parameters. uiContext2 is the second argument of every set,
        /// while uIContext is the first argument only for the sets from MusicMuted onward. Passing
        /// one instance for both makes those two arguments identical for those sets. Passing two
        /// distinct instances splits where each set gets its first and its second context, so the
        /// argument order at the call site matters.
        /// </summary>
        public UnityStateListenerFeature(UIContext uiContext2,
            InputContext inputContext, UIContext uIContext, TutorialContext tutorialContext,
            ActionContext actionContext)
        {
            // The first three sets take inputContext as their first argument. Being added first,
            // they run before every tutorial and UI set below within each pass.
            Add(new SimulationTimeUniqueStateListenerSystems(inputContext, uiContext2));
            Add(new SimulationTimeScaleUniqueStateListenerSystems(inputContext, uiContext2));
            Add(new TimeUniqueStateListenerSystems(inputContext, uiContext2));
            // Seven sets built from tutorialContext follow. The two startup variants sit directly
            // after their base set (GuideStep, then GuideStepStartup; TutorialStep, then
            // TutorialStepStartup), so each startup set runs right after its base set in every
            // pass.
            Add(new TutorialFinalVillageUniqueStateListenerSystems(tutorialContext, uiContext2));
            Add(new TutorialFinishUniqueStateListenerSystems(tutorialContext, uiContext2));
            Add(new TutorialUniqueStateListenerSystems(tutorialContext, uiContext2));
            Add(new GuideStepUniqueStateListenerSystems(tutorialContext, uiContext2));
            Add(new GuideStepStartupUniqueStateListenerSystems(tutorialContext, uiContext2));
            Add(new TutorialStepUniqueStateListenerSystems(tutorialContext, uiContext2));
            Add(new TutorialStepStartupUniqueStateListenerSystems(tutorialContext, uiContext2));
            // From here to the end, all 168 sets take uIContext as their first argument. The
            // muted, backend, building offset and survivor movement sets open this run and
            // therefore run before every other UI set.
            Add(new MusicMutedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SoundMutedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WithBackendConnectedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new BuildingUIOffsetStateListenerSystems(uIContext, uiContext2));
            Add(new InSurvivorMovementModeUniqueStateListenerSystems(uIContext, uiContext2));
            // The three building info sets (costs, income, duration) come before the three build
            // menu sets. Moving any of them changes only where it runs relative to its neighbours
            // in each pass.
            Add(new CostsForBuildingInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new IncomeForBuildingInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new DurationForBuildingInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new BuildMenuCategoryItemStateListenerSystems(uIContext, uiContext2));
            Add(new BuildMenuItemSelectedStateListenerSystems(uIContext, uiContext2));
            Add(new BuildMenuUIUniqueStateListenerSystems(uIContext, uiContext2));
            // Five bundle loading sets are added consecutively. They run back to back in this
            // listed order, with CurrentlyLoadingBundle before its progress set and
            // TotalBundlesToLoad last.
            Add(new CurrentlyLoadingBundleStateListenerSystems(uIContext, uiContext2));
            Add(new CurrentlyLoadingBundleProgressStateListenerSystems(uIContext, uiContext2));
            Add(new FinishedBundleSizeStateListenerSystems(uIContext, uiContext2));
            Add(new LoadingBundlesUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new TotalBundlesToLoadStateListenerSystems(uIContext, uiContext2));
            // This block runs from the buy and confirm purchase info sets through the consumable
            // sets. ConfirmPurchaseUIInfoUnique here is a different type from
            // ConfirmPurchaseUIUnique further down, so both are added and each runs at its own
            // position.
            Add(new BuyConsumableAmountStateListenerSystems(uIContext, uiContext2));
            Add(new BuyCurrencyInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new BuyResourcesInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ConfirmPurchaseDailyOfferInfosStateListenerSystems(uIContext, uiContext2));
            Add(new ConfirmPurchaseGoldPackageInfosStateListenerSystems(uIContext, uiContext2));
            Add(new ConfirmPurchaseLootCaseInfosStateListenerSystems(uIContext, uiContext2));
            Add(new ConfirmPurchaseMercenaryInfosStateListenerSystems(uIContext, uiContext2));
            Add(new ConfirmPurchaseUIInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new AnyConsumableEmptyAndPurchasableUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ConsumableSelectedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ConsumableUIStateListenerSystems(uIContext, uiContext2));
            Add(new NightStatisticsUniqueStateListenerSystems(uIContext, uiContext2));
            // Eight daily login reward sets, followed by five daily offer sets. Each group runs as
            // a contiguous block, so inserting a set between them shifts every later set one place
            // in the run order.
            Add(new DailyLoginRewardAlreadyCollectedStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardDisplayIdStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardIndexStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardIsBagStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardIsLootStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardIsOutstandingStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardNotCollectableStateListenerSystems(uIContext, uiContext2));
            Add(new DailyLoginRewardTimeUntilNextDayStateListenerSystems(uIContext, uiContext2));
            Add(new DailyOfferStateListenerSystems(uIContext, uiContext2));
            Add(new DailyOfferDayStateListenerSystems(uIContext, uiContext2));
            Add(new DailyOfferRedeemedStateListenerSystems(uIContext, uiContext2));
            Add(new DailyOfferSlotStateListenerSystems(uIContext, uiContext2));
            Add(new DailyOfferUnavailableStateListenerSystems(uIContext, uiContext2));
            // Eight drag and drop sets, covering dragged, core, meta and locked info and droppable
            // values. They run before the gear details block that starts right after them.
            Add(new BeingDraggedStateListenerSystems(uIContext, uiContext2));
            Add(new DragDroppableCoreInfoStateListenerSystems(uIContext, uiContext2));
            Add(new DragDroppableInfoSelectedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new DragDroppableMetaInfoStateListenerSystems(uIContext, uiContext2));
            Add(new DroppableElementStateListenerSystems(uIContext, uiContext2));
            Add(new DroppableElementValueStateListenerSystems(uIContext, uiContext2));
            Add(new LockedDragDroppableInfoStateListenerSystems(uIContext, uiContext2));
            Add(new LockedDroppableElementValueStateListenerSystems(uIContext, uiContext2));
            // Thirteen gear details sets are added here in one block. The consumable upgrade sets
            // follow the selection and slot sets, so within a pass they run after those.
            Add(new GearDetailsConsumableStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsSelectedConsumableStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableAlreadyUpgradedAmountStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableMaxAmountUpgradesStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsActiveSlotStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsUpgradeSelectedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableAlreadyUpgradedStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableUpgradeStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableUpgradeCostsStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableUpgradeIsAvailableStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerSystems(uIContext, uiContext2));
            Add(new GearDetailsConsumableUpgradeUnlockedStateListenerSystems(uIContext, uiContext2));
            // Seven purchase state sets run in the order listed: base, confirmed, failed,
            // initialized, initializing, pending, requested. This order is alphabetical, not the
            // order in which a purchase moves through those states.
            Add(new PurchaseStateListenerSystems(uIContext, uiContext2));
            Add(new PurchaseConfirmedStateListenerSystems(uIContext, uiContext2));
            Add(new PurchaseFailedStateListenerSystems(uIContext, uiContext2));
            Add(new PurchaseInitializedStateListenerSystems(uIContext, uiContext2));
            Add(new PurchaseInitializingStateListenerSystems(uIContext, uiContext2));
            Add(new PurchasePendingStateListenerSystems(uIContext, uiContext2));
            Add(new PurchaseRequestedStateListenerSystems(uIContext, uiContext2));
            // Ten kill goal sets, from enemies killed during the night through NextKillGoal. They
            // are followed directly by the selected leaderboard set.
            Add(new EnemiesKilledDuringNightStateListenerSystems(uIContext, uiContext2));
            Add(new HasNextKillGoalLevelStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalChestLevelStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalGoldIncreaseStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalGoldRewardStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalWindowUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalInitialKillCountStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalReachedNextLevelStateListenerSystems(uIContext, uiContext2));
            Add(new KillGoalInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new NextKillGoalStateListenerSystems(uIContext, uiContext2));
            Add(new SelectedLeaderboardUniqueStateListenerSystems(uIContext, uiContext2));
            // Seven loading process and loading screen sets. ShowLoadingScreen is the last of
            // them, so within a pass it runs after all loading progress sets.
            Add(new LoadingProcessCompletedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new LoadingProcessUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new LoadingProcessProgressUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new LoadingProgressBarTotalProgressUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new LoadingProgressStateListenerSystems(uIContext, uiContext2));
            Add(new LoadingProgressDoneStateListenerSystems(uIContext, uiContext2));
            Add(new ShowLoadingScreenStateListenerSystems(uIContext, uiContext2));
            Add(new CurrentLanguageUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new MapLeaderboardStateListenerSystems(uIContext, uiContext2));
            Add(new MapLeaderboardEntryStateListenerSystems(uIContext, uiContext2));
            // Twenty-two window sets whose type names all end in UIUniqueStateListenerSystems are
            // added consecutively. They stay in alphabetical order from AssignSurvivor through
            // Worldmap, which fixes their relative run order.
            Add(new AssignSurvivorUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new BuyCurrencyUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new BuyResourcesUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new CancelMissionUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ConfirmPurchaseUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new DayPreparationUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new DestroyRuinUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new DismantleWeaponUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new GoldShopMenuUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new MissionCompletedUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new NewSurvivorRewardUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new NightPreparationUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new RemoveSurvivorFromVillageUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new RepairVillageUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new RushBuildingUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ShopMenuDefensesUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ShopMenuGoldUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ShopMenuMercenariesUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SocialConnectSwitchAccountsUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StartSurvivorSelectionUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new UpgradeBuildingUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WorldmapUIUniqueStateListenerSystems(uIContext, uiContext2));
            // The mission info and action sets, the night preparation slot set and the milestone
            // reward set. Then come four mercenary sets in one contiguous block.
            Add(new FinishMissionInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StartMissionActionUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StartMissionInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new NightPreparationConsumableActiveSlotStateListenerSystems(uIContext, uiContext2));
            Add(new OldestPendingPlayerMilestoneRewardUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new MercenaryAvailableInfoStateListenerSystems(uIContext, uiContext2));
            Add(new MercenaryCostsInfoStateListenerSystems(uIContext, uiContext2));
            Add(new MercenaryInfoStateListenerSystems(uIContext, uiContext2));
            Add(new MercenaryLevelInfoStateListenerSystems(uIContext, uiContext2));
            // ReloadAppUnique runs between the mercenary sets and the five shop loot case sets.
            // The shop menu category sets follow immediately after those loot case sets.
            Add(new ReloadAppUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ShopLootCaseStateListenerSystems(uIContext, uiContext2));
            Add(new ShopLootCaseCostsStateListenerSystems(uIContext, uiContext2));
            Add(new ShopLootCasePicksStateListenerSystems(uIContext, uiContext2));
            Add(new ShopLootCaseRarityStateListenerSystems(uIContext, uiContext2));
            Add(new ShopLootCasesUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new ShopMenuCategoryItemStateListenerSystems(uIContext, uiContext2));
            Add(new ShopMenuCategoryItemIsSelectedStateListenerSystems(uIContext, uiContext2));
            // Five account connection sets (Facebook, social connect, and the switch account
            // infos). They are grouped so they run one after another before the start day and
            // stranger village sets.
            Add(new FacebookConnectedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SwitchFacebookAccountUIInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SocialConnectConnectedUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SwitchGameCenterAccountUIInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SwitchAccountUIInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StartDayInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StartDayUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StrangerVillageUIUniqueStateListenerSystems(uIContext, uiContext2));
            // Twenty survivor related sets are added here: assignment, details, dragging, panel
            // spots, and locked or unlocked survivor rewards. They run in a single stretch before
            // the time skip sets.
            Add(new AssignedSurvivorInfoStateListenerSystems(uIContext, uiContext2));
            Add(new AssignSurvivorInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new LockedAssignedSurvivorStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorDetailsSurvivorStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorsDetailsWindowUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new AssignableStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorBeingDraggedInfoStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorDraggedFromPanelInfoStateListenerSystems(uIContext, uiContext2));
            Add(new RemoveSurvivorFromVillageActionUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new SurvivorInPanelSpotStateListenerSystems(uIContext, uiContext2));
            Add(new LockedNewSurvivorInfoStateListenerSystems(uIContext, uiContext2));
            Add(new LockedSurvivorInfoStateListenerSystems(uIContext, uiContext2));
            Add(new LockedSurvivorRewardUIUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new UnlockedSurvivorInfoStateListenerSystems(uIContext, uiContext2));
            Add(new UnlockedSurvivorRewardInfoStateListenerSystems(uIContext, uiContext2));
            Add(new UnlockNewSurvivorInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new UnlockSurvivorRewardUIUniqueStateListenerSystems(uIContext, uiContext2));
            // The two time skip sets and the stranger visit info set. The seven weapon details and
            // weapon upgrade cost sets run next.
            Add(new SkipTimeActionUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new TimeSkipInfoUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new StrangerPlayerInfoOnVisitUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponDetailsShowForTypeUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponDetailsTypeCategoryMenuItemUIStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponDetailsWindowUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponDetailsWeaponPartsMenuUniqueStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponUpgradeCostsCurrentWeaponPartsStateListenerSystems(uIContext, uiContext2));
            Add(new WeaponUpgradeCostsWeaponPartsStateListenerSystems(uIContext, uiContext2));
            // WindowOpenUnique is added last, so it runs after every other set in each pass. A set
            // appended below it would run later still, and a set never added here is not driven by
            // this feature at all.
            Add(new WindowOpenUniqueStateListenerSystems(uIContext, uiContext2));
        }
    }
}
