/*
 * Gives named, read-only static access to one block of the shared uIMatchers array, so callers can
 * ask for an Entitas matcher over UIEntity by name instead of by slot number. Each getter reads
 * one fixed slot and returns whatever reference is stored there. None of them builds, caches or
 * checks a matcher itself. The 216 properties read slots 425 through 640, one slot each, with no
 * gaps or repeats, in the same order as the lines. A getter read before its slot is filled returns
 * what the slot holds then, which for an unset element of an interface-typed array is null.
 */
using Entitas;

public sealed partial class UIMatcher
{
    /// <summary>
    /// Reads slot 425, the lowest in this block. Each later line reads the next slot up, so any
    /// property's slot is 425 plus the number of properties above it. The stored reference is
    /// returned as is. Two reads give the same object unless something writes a different matcher
    /// into the slot between them. If uIMatchers is null the read throws NullReferenceException,
    /// and if it has 425 or fewer entries it throws IndexOutOfRangeException.
    /// </summary>
    public static IAllOfMatcher<UIEntity> LoadingProgressDoneStateListener { get { return uIMatchers[425]; } }
    public static IAllOfMatcher<UIEntity> LoadingProgressInfo { get { return uIMatchers[426]; } }
    public static IAllOfMatcher<UIEntity> LoadingProgressStateListener { get { return uIMatchers[427]; } }
    /// <summary>
    /// As an Entitas all-of matcher, the returned value accepts a UIEntity only when that entity
    /// has every component index the matcher holds. Passing it to the context's GetGroup yields the
    /// UI entities that currently satisfy it. Entitas then keeps that group current as components
    /// are added to or removed from entities.
    /// </summary>
    public static IAllOfMatcher<UIEntity> LoadNightCommandGroupEventListener { get { return uIMatchers[428]; } }
    public static IAllOfMatcher<UIEntity> LocalizedLocalNotificationBody { get { return uIMatchers[429]; } }
    public static IAllOfMatcher<UIEntity> LocalizedLocalNotificationTitle { get { return uIMatchers[430]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationConstructionTarget { get { return uIMatchers[431]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationDayTarget { get { return uIMatchers[432]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationGameTime { get { return uIMatchers[433]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationGameTimeToRealTimeOffset { get { return uIMatchers[434]; } }
    /// <summary>
    /// Worked example of the slot rule: this is the eleventh property in the block, ten lines below
    /// the first, so it reads 425 + 10 = 435. The number is written as a literal, not worked out
    /// from the line's position. Moving the line therefore leaves its result unchanged, while
    /// editing the number silently points the name at a different slot.
    /// </summary>
    public static IAllOfMatcher<UIEntity> LocalNotificationIndex { get { return uIMatchers[435]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationMissionTarget { get { return uIMatchers[436]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationRealTime { get { return uIMatchers[437]; } }
    public static IAllOfMatcher<UIEntity> LocalNotificationUpgradeBuildingTarget { get { return uIMatchers[438]; } }
    public static IAllOfMatcher<UIEntity> LockedAssignedSurvivor { get { return uIMatchers[439]; } }
    public static IAllOfMatcher<UIEntity> LockedAssignedSurvivorStateListener { get { return uIMatchers[440]; } }
    public static IAllOfMatcher<UIEntity> LockedDragDroppableInfo { get { return uIMatchers[441]; } }
    public static IAllOfMatcher<UIEntity> LockedDragDroppableInfoStateListener { get { return uIMatchers[442]; } }
    /// <summary>
    /// A base name and the same name with StateListener added are separate slots here, 443 and 444.
    /// Reading one never gives the other's matcher unless the array happens to store the same
    /// object in both slots.
    /// </summary>
    public static IAllOfMatcher<UIEntity> LockedDroppableElementValue { get { return uIMatchers[443]; } }
    public static IAllOfMatcher<UIEntity> LockedDroppableElementValueStateListener { get { return uIMatchers[444]; } }
    public static IAllOfMatcher<UIEntity> LockedNewSurvivorInfo { get { return uIMatchers[445]; } }
    public static IAllOfMatcher<UIEntity> LockedNewSurvivorInfoEventListener { get { return uIMatchers[446]; } }
    public static IAllOfMatcher<UIEntity> LockedNewSurvivorInfoStateListener { get { return uIMatchers[447]; } }
    public static IAllOfMatcher<UIEntity> LockedSurvivorInfo { get { return uIMatchers[448]; } }
    public static IAllOfMatcher<UIEntity> LockedSurvivorInfoStateListener { get { return uIMatchers[449]; } }
    public static IAllOfMatcher<UIEntity> LockedSurvivorRewardUI { get { return uIMatchers[450]; } }
    public static IAllOfMatcher<UIEntity> LockedSurvivorRewardUIUniqueStateListener { get { return uIMatchers[451]; } }
    public static IAllOfMatcher<UIEntity> LoseNightCommandGroupEventListener { get { return uIMatchers[452]; } }
    public static IAllOfMatcher<UIEntity> MainBuildingDestroyedGroupEventListener { get { return uIMatchers[453]; } }
    public static IAllOfMatcher<UIEntity> MainTargetEventListener { get { return uIMatchers[454]; } }
    public static IAllOfMatcher<UIEntity> MapCountdownOwnerStateListener { get { return uIMatchers[455]; } }
    public static IAllOfMatcher<UIEntity> MapCountdownStateListener { get { return uIMatchers[456]; } }
    public static IAllOfMatcher<UIEntity> MapCountdownTargetListener { get { return uIMatchers[457]; } }
    public static IAllOfMatcher<UIEntity> MapIdEventListener { get { return uIMatchers[458]; } }
    public static IAllOfMatcher<UIEntity> MapIdStateListener { get { return uIMatchers[459]; } }
    /// <summary>
    /// The seven properties whose names begin with MapLeaderboard take slots 460 to 466 in the
    /// order written. The entry-related names, 461 to 464, sit between the base name at 460 and its
    /// two listener names at 465 and 466.
    /// </summary>
    public static IAllOfMatcher<UIEntity> MapLeaderboard { get { return uIMatchers[460]; } }
    public static IAllOfMatcher<UIEntity> MapLeaderboardEntry { get { return uIMatchers[461]; } }
    public static IAllOfMatcher<UIEntity> MapLeaderboardEntryEventListener { get { return uIMatchers[462]; } }
    public static IAllOfMatcher<UIEntity> MapLeaderboardEntryStateListener { get { return uIMatchers[463]; } }
    public static IAllOfMatcher<UIEntity> MapLeaderboardEntryTargetListener { get { return uIMatchers[464]; } }
    public static IAllOfMatcher<UIEntity> MapLeaderboardEventListener { get { return uIMatchers[465]; } }
    public static IAllOfMatcher<UIEntity> MapLeaderboardStateListener { get { return uIMatchers[466]; } }
    public static IAllOfMatcher<UIEntity> MapRewardsClaimedStateListener { get { return uIMatchers[467]; } }
    public static IAllOfMatcher<UIEntity> MapRewardsStateListener { get { return uIMatchers[468]; } }
    public static IAllOfMatcher<UIEntity> MapWinnerStateListener { get { return uIMatchers[469]; } }
    /// <summary>
    /// Entitas compares matchers by the component indices they hold. A context therefore hands back
    /// one shared group for this matcher and for any other matcher that holds the same indices,
    /// whether or not the two are the same object.
    /// </summary>
    public static IAllOfMatcher<UIEntity> MaxAmmoStateListener { get { return uIMatchers[470]; } }
    /// <summary>
    /// The nine properties whose names begin with Max run from slot 470 here through slot 478. For
    /// example, MaxWood is the ninth, at 470 + 8 = 478.
    /// </summary>
    public static IAllOfMatcher<UIEntity> MaxExperienceStateListener { get { return uIMatchers[471]; } }
    public static IAllOfMatcher<UIEntity> MaxFoodStateListener { get { return uIMatchers[472]; } }
    public static IAllOfMatcher<UIEntity> MaxHealthStateListener { get { return uIMatchers[473]; } }
    public static IAllOfMatcher<UIEntity> MaxMetalStateListener { get { return uIMatchers[474]; } }
    public static IAllOfMatcher<UIEntity> MaxStoneStateListener { get { return uIMatchers[475]; } }
    public static IAllOfMatcher<UIEntity> MaxWeaponPartsStateListener { get { return uIMatchers[476]; } }
    public static IAllOfMatcher<UIEntity> MaxWireStateListener { get { return uIMatchers[477]; } }
    public static IAllOfMatcher<UIEntity> MaxWoodStateListener { get { return uIMatchers[478]; } }
    /// <summary>
    /// The nine properties whose names begin with Mercenary fill slots 479 to 487 without a break.
    /// The names ending in Info and in StateListener alternate, apart from MercenaryInfo, which has
    /// an EventListener slot between the two, at 484.
    /// </summary>
    public static IAllOfMatcher<UIEntity> MercenaryAvailableInfo { get { return uIMatchers[479]; } }
    public static IAllOfMatcher<UIEntity> MercenaryAvailableInfoStateListener { get { return uIMatchers[480]; } }
    public static IAllOfMatcher<UIEntity> MercenaryCostsInfo { get { return uIMatchers[481]; } }
    public static IAllOfMatcher<UIEntity> MercenaryCostsInfoStateListener { get { return uIMatchers[482]; } }
    public static IAllOfMatcher<UIEntity> MercenaryInfo { get { return uIMatchers[483]; } }
    public static IAllOfMatcher<UIEntity> MercenaryInfoEventListener { get { return uIMatchers[484]; } }
    public static IAllOfMatcher<UIEntity> MercenaryInfoStateListener { get { return uIMatchers[485]; } }
    public static IAllOfMatcher<UIEntity> MercenaryLevelInfo { get { return uIMatchers[486]; } }
    public static IAllOfMatcher<UIEntity> MercenaryLevelInfoStateListener { get { return uIMatchers[487]; } }
    public static IAllOfMatcher<UIEntity> MetalStateListener { get { return uIMatchers[488]; } }
    public static IAllOfMatcher<UIEntity> MissAndDamageGroupEventListener { get { return uIMatchers[489]; } }
    public static IAllOfMatcher<UIEntity> MissionCompletedUI { get { return uIMatchers[490]; } }
    public static IAllOfMatcher<UIEntity> MissionCompletedUIUniqueStateListener { get { return uIMatchers[491]; } }
    public static IAllOfMatcher<UIEntity> MissionEventListener { get { return uIMatchers[492]; } }
    public static IAllOfMatcher<UIEntity> MissionFinishedStateListener { get { return uIMatchers[493]; } }
    public static IAllOfMatcher<UIEntity> MissionRewardStateListener { get { return uIMatchers[494]; } }
    public static IAllOfMatcher<UIEntity> MissionStateListener { get { return uIMatchers[495]; } }
    public static IAllOfMatcher<UIEntity> MissionSuccessfulStateListener { get { return uIMatchers[496]; } }
    public static IAllOfMatcher<UIEntity> MorningUniqueStateListener { get { return uIMatchers[497]; } }
    public static IAllOfMatcher<UIEntity> MostCurrentMapOfPlayerStateListener { get { return uIMatchers[498]; } }
    public static IAllOfMatcher<UIEntity> MoveConsumableInSlotCommandGroupEventListener { get { return uIMatchers[499]; } }
    public static IAllOfMatcher<UIEntity> MoveDelayStateListener { get { return uIMatchers[500]; } }
    public static IAllOfMatcher<UIEntity> MoveEntityCommandGroupEventListener { get { return uIMatchers[501]; } }
    public static IAllOfMatcher<UIEntity> MusicMuted { get { return uIMatchers[502]; } }
    public static IAllOfMatcher<UIEntity> MusicMutedUniqueStateListener { get { return uIMatchers[503]; } }
    public static IAllOfMatcher<UIEntity> NewMercenaryResponseCommandGroupEventListener { get { return uIMatchers[504]; } }
    public static IAllOfMatcher<UIEntity> NewSurvivorRewardUI { get { return uIMatchers[505]; } }
    public static IAllOfMatcher<UIEntity> NewSurvivorRewardUIUniqueStateListener { get { return uIMatchers[506]; } }
    public static IAllOfMatcher<UIEntity> NextKillGoal { get { return uIMatchers[507]; } }
    public static IAllOfMatcher<UIEntity> NextKillGoalStateListener { get { return uIMatchers[508]; } }
    public static IAllOfMatcher<UIEntity> NextPlayerMilestoneStateListener { get { return uIMatchers[509]; } }
    public static IAllOfMatcher<UIEntity> NextUpgradeStateListener { get { return uIMatchers[510]; } }
    public static IAllOfMatcher<UIEntity> NightExperienceStateListener { get { return uIMatchers[511]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationConsumableActiveSlot { get { return uIMatchers[512]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationConsumableActiveSlotStateListener { get { return uIMatchers[513]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationConsumableSlot { get { return uIMatchers[514]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationConsumableSlotEventListener { get { return uIMatchers[515]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationInfo { get { return uIMatchers[516]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationUI { get { return uIMatchers[517]; } }
    public static IAllOfMatcher<UIEntity> NightPreparationUIUniqueStateListener { get { return uIMatchers[518]; } }
    /// <summary>
    /// These getters are static and need no UIMatcher instance. Code anywhere can write
    /// UIMatcher.NightResultGroupEventListener to get the matcher in slot 519. Because the class is
    /// sealed, no derived type can sit between a caller and these members.
    /// </summary>
    public static IAllOfMatcher<UIEntity> NightResultGroupEventListener { get { return uIMatchers[519]; } }
    public static IAllOfMatcher<UIEntity> NightStatistics { get { return uIMatchers[520]; } }
    public static IAllOfMatcher<UIEntity> NightStatisticsUniqueStateListener { get { return uIMatchers[521]; } }
    public static IAllOfMatcher<UIEntity> NightUniqueStateListener { get { return uIMatchers[522]; } }
    public static IAllOfMatcher<UIEntity> NightWeatherUniqueStateListener { get { return uIMatchers[523]; } }
    public static IAllOfMatcher<UIEntity> OldestPendingPlayerMilestoneReward { get { return uIMatchers[524]; } }
    public static IAllOfMatcher<UIEntity> OldestPendingPlayerMilestoneRewardUniqueStateListener { get { return uIMatchers[525]; } }
    public static IAllOfMatcher<UIEntity> OnMissionStateListener { get { return uIMatchers[526]; } }
    public static IAllOfMatcher<UIEntity> OpenWorldMapWhenGetMapInfoResponseIsReceived { get { return uIMatchers[527]; } }
    public static IAllOfMatcher<UIEntity> OutstandingDailyLoginRewardUniqueStateListener { get { return uIMatchers[528]; } }
    public static IAllOfMatcher<UIEntity> PartOfBuildingStateListener { get { return uIMatchers[529]; } }
    public static IAllOfMatcher<UIEntity> PartOfMapStateListener { get { return uIMatchers[530]; } }
    public static IAllOfMatcher<UIEntity> PastMapOfPlayerEventListener { get { return uIMatchers[531]; } }
    public static IAllOfMatcher<UIEntity> PastMapOfPlayerStateListener { get { return uIMatchers[532]; } }
    public static IAllOfMatcher<UIEntity> PauseUniqueStateListener { get { return uIMatchers[533]; } }
    public static IAllOfMatcher<UIEntity> PendingPlayerLevelRewardEventListener { get { return uIMatchers[534]; } }
    public static IAllOfMatcher<UIEntity> PendingPlayerMilestoneRewardEventListener { get { return uIMatchers[535]; } }
    public static IAllOfMatcher<UIEntity> PendingPlayerMilestoneRewardStateListener { get { return uIMatchers[536]; } }
    public static IAllOfMatcher<UIEntity> PerishedVillageUniqueStateListener { get { return uIMatchers[537]; } }
    public static IAllOfMatcher<UIEntity> PlayerCurrenciesUniqueStateListener { get { return uIMatchers[538]; } }
    public static IAllOfMatcher<UIEntity> PlayerLeaderboardEntryEventListener { get { return uIMatchers[539]; } }
    public static IAllOfMatcher<UIEntity> PlayerLeaderboardEntryStateListener { get { return uIMatchers[540]; } }
    public static IAllOfMatcher<UIEntity> PlayerLevelUniqueStateListener { get { return uIMatchers[541]; } }
    public static IAllOfMatcher<UIEntity> PlayerLongestStreakStateListener { get { return uIMatchers[542]; } }
    public static IAllOfMatcher<UIEntity> PlayerNameUniqueStateListener { get { return uIMatchers[543]; } }
    public static IAllOfMatcher<UIEntity> PlayerRunStateListener { get { return uIMatchers[544]; } }
    /// <summary>
    /// The thirteen PlayerSettings properties take slots 545 to 557. Each of the Bool, Float, Int
    /// and String kinds has three consecutive slots, and Dirty sits alone at 548 between the Bool
    /// and Float runs. Worked example: the Int run starts at 549 + 3 = 552, so
    /// PlayerSettingsIntTemp is 552 + 2 = 554.
    /// </summary>
    public static IAllOfMatcher<UIEntity> PlayerSettingsBoolKey { get { return uIMatchers[545]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsBoolSave { get { return uIMatchers[546]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsBoolTemp { get { return uIMatchers[547]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsDirty { get { return uIMatchers[548]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsFloatKey { get { return uIMatchers[549]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsFloatSave { get { return uIMatchers[550]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsFloatTemp { get { return uIMatchers[551]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsIntKey { get { return uIMatchers[552]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsIntSave { get { return uIMatchers[553]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsIntTemp { get { return uIMatchers[554]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsStringKey { get { return uIMatchers[555]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsStringSave { get { return uIMatchers[556]; } }
    public static IAllOfMatcher<UIEntity> PlayerSettingsStringTemp { get { return uIMatchers[557]; } }
    public static IAllOfMatcher<UIEntity> PlayerStateListener { get { return uIMatchers[558]; } }
    public static IAllOfMatcher<UIEntity> PlayerUniqueStateListener { get { return uIMatchers[559]; } }
    public static IAllOfMatcher<UIEntity> PlayerWeaponEventListener { get { return uIMatchers[560]; } }
    public static IAllOfMatcher<UIEntity> PlayerWeaponStateListener { get { return uIMatchers[561]; } }
    public static IAllOfMatcher<UIEntity> ProjectileEventListener { get { return uIMatchers[562]; } }
    public static IAllOfMatcher<UIEntity> ProjectileHitGroupEventListener { get { return uIMatchers[563]; } }
    public static IAllOfMatcher<UIEntity> ProjectileHitHeightStateListener { get { return uIMatchers[564]; } }
    public static IAllOfMatcher<UIEntity> ProjectileHitStateListener { get { return uIMatchers[565]; } }
    public static IAllOfMatcher<UIEntity> ProjectileStateListener { get { return uIMatchers[566]; } }
    public static IAllOfMatcher<UIEntity> PublicPlayerInfoStateListener { get { return uIMatchers[567]; } }
    public static IAllOfMatcher<UIEntity> PublicVillageInfoStateListener { get { return uIMatchers[568]; } }
    public static IAllOfMatcher<UIEntity> PurchasableStateListener { get { return uIMatchers[569]; } }
    public static IAllOfMatcher<UIEntity> PurchaseBuildingInfo { get { return uIMatchers[570]; } }
    /// <summary>
    /// Slot order follows the order of the lines, not the order of the names: PurchaseBuildingInfo
    /// is written first and reads 570, so Purchase reads 571. Looking up a name's slot means
    /// counting lines, not sorting names.
    /// </summary>
    public static IAllOfMatcher<UIEntity> Purchase { get { return uIMatchers[571]; } }
    public static IAllOfMatcher<UIEntity> PurchaseConfirmed { get { return uIMatchers[572]; } }
    public static IAllOfMatcher<UIEntity> PurchaseConfirmedStateListener { get { return uIMatchers[573]; } }
    public static IAllOfMatcher<UIEntity> PurchaseFailed { get { return uIMatchers[574]; } }
    public static IAllOfMatcher<UIEntity> PurchaseFailedStateListener { get { return uIMatchers[575]; } }
    public static IAllOfMatcher<UIEntity> PurchaseGooglePlayReceipt { get { return uIMatchers[576]; } }
    public static IAllOfMatcher<UIEntity> PurchaseInitialized { get { return uIMatchers[577]; } }
    public static IAllOfMatcher<UIEntity> PurchaseInitializedStateListener { get { return uIMatchers[578]; } }
    public static IAllOfMatcher<UIEntity> PurchaseInitializing { get { return uIMatchers[579]; } }
    public static IAllOfMatcher<UIEntity> PurchaseInitializingStateListener { get { return uIMatchers[580]; } }
    public static IAllOfMatcher<UIEntity> PurchaseIOSReceipt { get { return uIMatchers[581]; } }
    public static IAllOfMatcher<UIEntity> PurchasePending { get { return uIMatchers[582]; } }
    public static IAllOfMatcher<UIEntity> PurchasePendingStateListener { get { return uIMatchers[583]; } }
    public static IAllOfMatcher<UIEntity> PurchaseRequested { get { return uIMatchers[584]; } }
    public static IAllOfMatcher<UIEntity> PurchaseRequestedStateListener { get { return uIMatchers[585]; } }
    public static IAllOfMatcher<UIEntity> PurchaseStateListener { get { return uIMatchers[586]; } }
    /// <summary>
    /// Apart from the array read, reading this property does nothing else. It allocates nothing and
    /// changes no state, so it can be read as often as needed without side effects on uIMatchers or
    /// on any group built from it.
    /// </summary>
    public static IAllOfMatcher<UIEntity> ReloadApp { get { return uIMatchers[587]; } }
    public static IAllOfMatcher<UIEntity> ReloadAppUniqueStateListener { get { return uIMatchers[588]; } }
    public static IAllOfMatcher<UIEntity> RemainingConstructionTimeStateListener { get { return uIMatchers[589]; } }
    public static IAllOfMatcher<UIEntity> RemainingGatherResourceTimeStateListener { get { return uIMatchers[590]; } }
    public static IAllOfMatcher<UIEntity> RemainingMissionTimeStateListener { get { return uIMatchers[591]; } }
    public static IAllOfMatcher<UIEntity> RemainingUpgradeTimeStateListener { get { return uIMatchers[592]; } }
    public static IAllOfMatcher<UIEntity> RemoveCompletedMissionCommandGroupEventListener { get { return uIMatchers[593]; } }
    public static IAllOfMatcher<UIEntity> RemoveSurvivorCommandGroupEventListener { get { return uIMatchers[594]; } }
    public static IAllOfMatcher<UIEntity> RemoveSurvivorFromVillageAction { get { return uIMatchers[595]; } }
    public static IAllOfMatcher<UIEntity> RemoveSurvivorFromVillageActionUniqueStateListener { get { return uIMatchers[596]; } }
    public static IAllOfMatcher<UIEntity> RemoveSurvivorFromVillageUI { get { return uIMatchers[597]; } }
    public static IAllOfMatcher<UIEntity> RemoveSurvivorFromVillageUIUniqueStateListener { get { return uIMatchers[598]; } }
    public static IAllOfMatcher<UIEntity> RepairableStateListener { get { return uIMatchers[599]; } }
    public static IAllOfMatcher<UIEntity> RepairBuildingInfo { get { return uIMatchers[600]; } }
    public static IAllOfMatcher<UIEntity> RepairInstantBuildingCommandGroupEventListener { get { return uIMatchers[601]; } }
    public static IAllOfMatcher<UIEntity> RepairStateListener { get { return uIMatchers[602]; } }
    public static IAllOfMatcher<UIEntity> RepairVillageCommandGroupEventListener { get { return uIMatchers[603]; } }
    public static IAllOfMatcher<UIEntity> RepairVillageUI { get { return uIMatchers[604]; } }
    public static IAllOfMatcher<UIEntity> RepairVillageUIUniqueStateListener { get { return uIMatchers[605]; } }
    /// <summary>
    /// The six properties whose names begin with RequestResourcesFor take slots 606 to 611. The
    /// three without Instant in the name come first, at 606 to 608, followed by the three with
    /// Instant, at 609 to 611.
    /// </summary>
    public static IAllOfMatcher<UIEntity> RequestResourcesForBuildingCommandGroupEventListener { get { return uIMatchers[606]; } }
    public static IAllOfMatcher<UIEntity> RequestResourcesForBuildingRepairCommandGroupEventListener { get { return uIMatchers[607]; } }
    public static IAllOfMatcher<UIEntity> RequestResourcesForBuildingUpgradeCommandGroupEventListener { get { return uIMatchers[608]; } }
    public static IAllOfMatcher<UIEntity> RequestResourcesForInstantBuildingCommandGroupEventListener { get { return uIMatchers[609]; } }
    public static IAllOfMatcher<UIEntity> RequestResourcesForInstantBuildingRepairCommandGroupEventListener { get { return uIMatchers[610]; } }
    public static IAllOfMatcher<UIEntity> RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener { get { return uIMatchers[611]; } }
    public static IAllOfMatcher<UIEntity> RequestVillageCommandGroupEventListener { get { return uIMatchers[612]; } }
    public static IAllOfMatcher<UIEntity> ResetUIInfo { get { return uIMatchers[613]; } }
    public static IAllOfMatcher<UIEntity> ResourceEventListener { get { return uIMatchers[614]; } }
    public static IAllOfMatcher<UIEntity> ResourceStateListener { get { return uIMatchers[615]; } }
    public static IAllOfMatcher<UIEntity> RestartGroupEventListener { get { return uIMatchers[616]; } }
    public static IAllOfMatcher<UIEntity> RestartNightCommandGroupEventListener { get { return uIMatchers[617]; } }
    public static IAllOfMatcher<UIEntity> RestartNightResponseCommandGroupEventListener { get { return uIMatchers[618]; } }
    public static IAllOfMatcher<UIEntity> RestorePurchasesMessage { get { return uIMatchers[619]; } }
    public static IAllOfMatcher<UIEntity> RestorePurchasesResponseCommandGroupEventListener { get { return uIMatchers[620]; } }
    public static IAllOfMatcher<UIEntity> RewardResponseCommandGroupEventListener { get { return uIMatchers[621]; } }
    public static IAllOfMatcher<UIEntity> RollStateListener { get { return uIMatchers[622]; } }
    /// <summary>
    /// The five rotation-related names take slots 623 to 627. The TargetListener name at 624 falls
    /// between the two GroupEventListener names at 623 and 625, and RotatedStateListener closes the
    /// run at 627.
    /// </summary>
    public static IAllOfMatcher<UIEntity> RotateBuildingCommandGroupEventListener { get { return uIMatchers[623]; } }
    public static IAllOfMatcher<UIEntity> RotateBuildingCommandTargetListener { get { return uIMatchers[624]; } }
    public static IAllOfMatcher<UIEntity> RotateBuildingInPositionCommandGroupEventListener { get { return uIMatchers[625]; } }
    public static IAllOfMatcher<UIEntity> RotateBuildingWithChangedPositionCommandGroupEventListener { get { return uIMatchers[626]; } }
    public static IAllOfMatcher<UIEntity> RotatedStateListener { get { return uIMatchers[627]; } }
    public static IAllOfMatcher<UIEntity> RuinEventListener { get { return uIMatchers[628]; } }
    public static IAllOfMatcher<UIEntity> RuinStateListener { get { return uIMatchers[629]; } }
    public static IAllOfMatcher<UIEntity> RunningStateStateListener { get { return uIMatchers[630]; } }
    public static IAllOfMatcher<UIEntity> RushBuildingInfo { get { return uIMatchers[631]; } }
    public static IAllOfMatcher<UIEntity> RushBuildingUI { get { return uIMatchers[632]; } }
    public static IAllOfMatcher<UIEntity> RushBuildingUIUniqueStateListener { get { return uIMatchers[633]; } }
    public static IAllOfMatcher<UIEntity> SavePlayerSettingsCommandGroupEventListener { get { return uIMatchers[634]; } }
    public static IAllOfMatcher<UIEntity> SeasonUniqueStateListener { get { return uIMatchers[635]; } }
    public static IAllOfMatcher<UIEntity> SelectConsumableCommandGroupEventListener { get { return uIMatchers[636]; } }
    /// <summary>
    /// The three properties whose names begin with Selected occupy 637, 638 and 639.
    /// SelectedLeaderboard below continues the run at 640.
    /// </summary>
    public static IAllOfMatcher<UIEntity> SelectedBuildingAddedOrRemovedEventListener { get { return uIMatchers[637]; } }
    public static IAllOfMatcher<UIEntity> SelectedEventListener { get { return uIMatchers[638]; } }
    public static IAllOfMatcher<UIEntity> SelectedGatherableResourceAddedOrRemovedEventListener { get { return uIMatchers[639]; } }
    /// <summary>
    /// Slot 640 is the highest one read here. The whole block works only when uIMatchers has at
    /// least 641 entries. With a shorter array this getter throws IndexOutOfRangeException, while
    /// getters for lower slots that are still in range keep returning their stored references.
    /// </summary>
    public static IAllOfMatcher<UIEntity> SelectedLeaderboard { get { return uIMatchers[640]; } }
}
