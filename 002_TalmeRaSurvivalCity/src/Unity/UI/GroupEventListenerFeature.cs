
/*
 * Gathers the group event listener system bundles into one Entitas feature, each built from the UI
 * context plus one other context. The list is ordered by that second context: the core context
 * first, then a single meta-context bundle, then the long run of command-context bundles, and the
 * statistics context last. Feature is an Entitas Systems container, so the Add order here is the
 * order in which these bundles are initialized and executed each frame.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class GroupEventListenerFeature : Feature {
        public GroupEventListenerFeature(
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext,
            StatisticsContext statisticsContext) {

            // Core-context bundles; every constructor in this list takes the UI context first and
            // the other context second.
            Add(new ConstructionGroupEventListenerSystems(uiContext, coreContext));
            Add(new EffectCreatesUIMessageGroupEventListenerSystems(uiContext, coreContext));
            // MainBuildingDestroyed, GameOver and Win bundles are added back to back, so within a
            // frame they run in that order.
            Add(new MainBuildingDestroyedGroupEventListenerSystems(uiContext, coreContext));
            Add(new GameOverGroupEventListenerSystems(uiContext, coreContext));
            Add(new WinGroupEventListenerSystems(uiContext, coreContext));
            Add(new ProjectileHitGroupEventListenerSystems(uiContext, coreContext));
            Add(new ShotFiredGroupEventListenerSystems(uiContext, coreContext));
            // The only bundle in this feature given the meta context; metaContext is otherwise
            // unused here.
            Add(new LeaderboardUpdateRequestGroupEventListenerSystems(uiContext, metaContext));
            // From here on, every bundle up to the statistics pair is given the command context.
            Add(new AssignNewSurvivorCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new MoveEntityCommandGroupEventListenerSystems(uiContext, commandContext));
            // Purchase, instant-building and repair bundles precede the rotate bundles; moving any
            // line changes when that bundle runs relative to its neighbours in a frame.
            Add(new ConfirmBuildingPurchaseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ConfirmInstantBuildingPurchaseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FinishInstantBuildingCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FinishBuildingRepairCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RepairInstantBuildingCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartRepairBuildingCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RotateBuildingCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RotateBuildingInPositionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RotateBuildingWithChangedPositionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ConfirmBuildingUpgradeCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FinishBuildingUpgradeCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new BuyConsumableCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new BuyMercenaryCommandGroupEventListenerSystems(uiContext, commandContext));
            // Six resource-request bundles: plain, repair and upgrade, then their instant
            // counterparts, in that order.
            Add(new RequestResourcesForBuildingCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RequestResourcesForBuildingRepairCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RequestResourcesForBuildingUpgradeCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RequestResourcesForInstantBuildingCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystems(uiContext, commandContext));
            // Four claim bundles; the bundles with the same names plus Response come further down,
            // in the Response run.
            Add(new ClaimMapRewardCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimPlayerDisplayNameCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimPlayerLevelRewardCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimPlayerMilestoneRewardCommandGroupEventListenerSystems(uiContext, commandContext));
            // Bundles named with ResponseCommand are grouped here, while same-named bundles
            // without Response sit elsewhere; any same-frame ordering between the two follows
            // their positions in this list, not their names.
            Add(new BuyGoodsResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new BuyResourcesForBuildingResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new BuyShopLootCaseResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimDailyLoginRewardResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimPlayerDisplayNameResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimPlayerLevelRewardResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimPlayerMilestoneRewardResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new CostsResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new DefeatResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FinishMissionResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new GameOverResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new GetMapInfoResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new JoinMapResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new KillGoalResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new LevelUpSurvivorResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new NewMercenaryResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RestartNightResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RewardResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartSurvivorsResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new UpdatePlayerCountdownsResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            // DismantleWeaponResponse sits here and DismantleWeapon near the end, so in one frame
            // the response bundle runs before the other one.
            Add(new DismantleWeaponResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FinishConstructionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new EquipCosumableInSlotCommandGroupEventListenerSystems(uiContext, commandContext));
            // The consumable slot bundles (equip, move, swap, unequip, ensure, select) run
            // consecutively.
            Add(new MoveConsumableInSlotCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new SwapConsumableSlotCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new UnequipConsumableFromSlotCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new EnsureConsumableSlotsInBackendCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new SelectConsumableCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ClaimDailyLoginRewardCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new BuyDailyOfferCommandGroupEventListenerSystems(uiContext, commandContext));
            // BuyDailyOffer and its response bundle are adjacent, the non-response one first.
            Add(new BuyDailyOfferResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            // Defeat, DestroyRuin, LoseNight and RestartNight bundles; RestartNightResponse
            // already ran earlier, in the Response run.
            Add(new DefeatCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new DestroyRuinCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new LoseNightCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RestartNightCommandGroupEventListenerSystems(uiContext, commandContext));
            // The finish gather bundle is added before the start one, so its systems run first in
            // each frame.
            Add(new FinishGatherResourceCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartGatherResourceCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new GetMapInfoCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new ConfirmHarvestCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new JoinMapCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new CollectKillGoalRewardCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new LevelUpSurvivorCommandGroupEventListenerSystems(uiContext, commandContext));
            // Mission bundles in the order cancel, finish, remove completed, start;
            // FinishMissionResponse runs earlier, in the Response run.
            Add(new CancelMissionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FinishMissionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RemoveCompletedMissionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartMissionCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new SavePlayerSettingsCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RepairVillageCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RequestVillageCommandGroupEventListenerSystems(uiContext, commandContext));
            // Given the command context like its neighbours; the source is fixed by this argument,
            // not by the class name.
            Add(new RestartGroupEventListenerSystems(uiContext, commandContext));
            Add(new SetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new BuyShopLootCaseCommandGroupEventListenerSystems(uiContext, commandContext));
            // The three account connect, disconnect and switch bundles are kept together in that
            // order.
            Add(new FacebookConnectCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FacebookDisconnectCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new FacebookSwitchAccountCommandGroupEventListenerSystems(uiContext, commandContext));
            // StartDay and StartDayResponse are adjacent, as are StartNight and
            // StartNightResponse, so each response bundle runs right after its partner within a
            // frame.
            Add(new StartDayCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartDayResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new LoadNightCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartNightCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new StartNightResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new SwapSurvivorsCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new RemoveSurvivorCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new SurvivorLimitExceededCommandGroupEventListenerSystems(uiContext, commandContext));
            // SkipTimeByAd is added before SkipTime, and UpdatePlayerCountdowns after both; its
            // response bundle runs earlier, in the Response run.
            Add(new SkipTimeByAdCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new SkipTimeCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new UpdatePlayerCountdownsCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new UpgradeConsumableCommandGroupEventListenerSystems(uiContext, commandContext));
            // Two more response bundles sit outside the Response run, so they run after most of
            // the other command bundles.
            Add(new RestorePurchasesResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new VirtualGoodResponseCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new DismantleWeaponCommandGroupEventListenerSystems(uiContext, commandContext));
            // Backend and client variants of weapon equipping are separate bundles, and the
            // backend one runs first.
            Add(new EquipWeaponBackendCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new EquipWeaponClientCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new UnequipWeaponBackendCommandGroupEventListenerSystems(uiContext, commandContext));
            Add(new UpgradeWeaponCommandGroupEventListenerSystems(uiContext, commandContext));
            // The statistics-context bundles come last, after every command-context bundle has run
            // in the frame.
            Add(new DiscoveredUnitGroupEventListenerSystems(uiContext, statisticsContext));
            Add(new NightResultGroupEventListenerSystems(uiContext, statisticsContext));
        }
    }
}
