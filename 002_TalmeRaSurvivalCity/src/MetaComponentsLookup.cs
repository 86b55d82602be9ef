/// <summary>
/// Gives each of 136 component types a fixed integer index and keeps three parallel tables keyed by
/// that index. componentNames turns an index into a name string, componentTypes turns it into a
/// System.Type, and componentTypeIndices turns a Type back into its index. The constants name those
/// indices, so code can write MetaComponentsLookup.Player instead of 74. There are no methods: the
/// two arrays and the dictionary are built once, when the class's static fields are first
/// initialized. The rule that holds it together is agreement: an index must name the same entry in
/// every table, and TotalComponents must equal the size of each.
/// </summary>
public static class MetaComponentsLookup {

    /// <summary>
    /// Indices run 0 through 135 with no gaps or repeats, because each value is used directly as a
    /// position in the arrays below. Entries 0 to 19 are types directly in
    /// TalmeRa.SurvivalCity.SVShared, 20 to 115 are in the Meta namespace, and 116 to 135 are back
    /// in SVShared. Within each run the names are in roughly alphabetical order.
    /// </summary>
    public const int ActiveVillageOfMap = 0;
    /// <summary>
    /// Each constant's value is also a position. Index 1 selects "AutoDefendAIBalanceValues" in
    /// componentNames and AutoDefendAIBalanceValuesComponent in componentTypes, and it is the value
    /// stored for that type in componentTypeIndices. If the number here changes without moving the
    /// matching entries in all three tables, the name, the type and the index no longer agree.
    /// </summary>
    public const int AutoDefendAIBalanceValues = 1;
    /// <summary>
    /// These are const, so their values are built into any code that uses them. After a
    /// renumbering, code outside this class must also be rebuilt, or it keeps the old numbers while
    /// the tables here hold the new order.
    /// </summary>
    public const int ChargerBalanceValues = 2;
    /// <summary>
    /// ConsumableBalanceValuesFirst (3, directly in SVShared) and ConsumableBalanceValues (26, in
    /// Meta) are separate types with separate slots. Their name strings also differ, so no table
    /// repeats an entry and the dictionary keys stay distinct.
    /// </summary>
    public const int ConsumableBalanceValuesFirst = 3;
    /// <summary>
    /// Inserting a type before the end shifts every later index up by one. For example, a new
    /// SVShared type sorted between ConsumableBalanceValuesFirst and CurrentMap would take 4.
    /// CurrentMap would move to 5, WinnerOfMap to 136, and TotalComponents would rise to 137. Any
    /// number written literally elsewhere, rather than through these constants, would then point at
    /// a different type.
    /// </summary>
    public const int CurrentMap = 4;
    public const int DailyLoginBalanceValues = 5;
    public const int FanaticBalanceValues = 6;
    public const int GoldPackageBalanceValues = 7;
    /// <summary>
    /// InAppPurchaseProductShopData (8) lives directly in SVShared, while InAppPurchaseProduct (43)
    /// and InAppPurchaseStoreData (44) are in Meta. A shared prefix does not put them in the same
    /// run, because the namespace decides the run before the name does.
    /// </summary>
    public const int InAppPurchaseProductShopData = 8;
    public const int LoadedPlayer = 9;
    public const int LocalNotificationBalanceValues = 10;
    /// <summary>
    /// The order follows a case-insensitive comparison of names: LocalNotificationBalanceValues
    /// (10), then LocalNotificationsBalanceValuesLoaded (11), then the LocalNotificationTrigger
    /// group (12 to 16), because b &lt; s &lt; t. A plain ordinal comparison puts uppercase T
    /// before lowercase s, which would move the Loaded entry after the triggers.
    /// </summary>
    public const int LocalNotificationsBalanceValuesLoaded = 11;
    public const int LocalNotificationTriggerAppStart = 12;
    public const int LocalNotificationTriggerConstructionStart = 13;
    public const int LocalNotificationTriggerDayStart = 14;
    public const int LocalNotificationTriggerMissionStart = 15;
    public const int LocalNotificationTriggerUpgradeBuildingStart = 16;
    public const int MapWinner = 17;
    public const int Membership = 18;
    /// <summary>
    /// Last index of the first SVShared run, so that run holds 20 entries, 0 through 19.
    /// </summary>
    public const int MercenaryBalanceValues = 19;
    /// <summary>
    /// The Meta block fits the same case-insensitive order applied to full type names.
    /// SVShared.MercenaryBalanceValuesComponent comes first, then
    /// SVShared.Meta.AngryBalanceValuesComponent, and later
    /// SVShared.MostCurrentMapOfPlayerComponent at 116, since Mer &lt; Met &lt; Mos. That ordering
    /// places the whole Meta block between the two SVShared runs.
    /// </summary>
    public const int AngryBalanceValues = 20;
    public const int AvoidColliderConfiguration = 21;
    public const int BuildingBalanceValues = 22;
    public const int BuildingMaxCount = 23;
    /// <summary>
    /// BuildingPlayerLevelRequirement (24), PlayerLevelRequirement (78) and
    /// RequirementForBuildingPlayerLevel (84) have similar names but are three types with three
    /// slots. All are plain int, so using the wrong constant compiles and silently reads or writes
    /// a different table entry.
    /// </summary>
    public const int BuildingPlayerLevelRequirement = 24;
    public const int BuildMenuItem = 25;
    public const int ConsumableBalanceValues = 26;
    public const int ConsumableSlotBalanceValues = 27;
    public const int CurrencyShopItem = 28;
    public const int DailyOfferSlotBalanceValues = 29;
    public const int DecorationShopItem = 30;
    /// <summary>
    /// Dependencies (31), Dependency (32), Destroy (33) and DestroyWithoutDependencies (34) are
    /// four separate slots. Dependencies sorts first because, after "Dependenc", 'i' precedes 'y'.
    /// </summary>
    public const int Dependencies = 31;
    public const int Dependency = 32;
    public const int Destroy = 33;
    public const int DestroyWithoutDependencies = 34;
    public const int DisplayName = 35;
    public const int EffectBalanceValues = 36;
    public const int EffectTriggerBalanceValues = 37;
    public const int EnrageBalanceValues = 38;
    public const int GemPurchaseProduct = 39;
    public const int GoldPurchaseProduct = 40;
    public const int GridBalanceValues = 41;
    public const int Id = 42;
    public const int InAppPurchaseProduct = 43;
    public const int InAppPurchaseStoreData = 44;
    public const int KillGoalBalanceValues = 45;
    public const int LastSeenMapConfig = 46;
    public const int LastSeenPublicVillageInfo = 47;
    /// <summary>
    /// Leaderboard through LeaderboardUpdateRequest take 48 to 53 only because their names sort
    /// together. Nothing in this class treats a stretch of indices as a group.
    /// </summary>
    public const int Leaderboard = 48;
    public const int LeaderboardEntry = 49;
    public const int LeaderboardInvalidShortCode = 50;
    public const int LeaderboardNotSocial = 51;
    public const int LeaderboardUpdateDate = 52;
    public const int LeaderboardUpdateRequest = 53;
    public const int MapBalanceValues = 54;
    public const int MapConfig = 55;
    public const int MapCountdown = 56;
    public const int MapCountdownOwner = 57;
    public const int MapId = 58;
    /// <summary>
    /// MapRewardsClaimed (59) precedes MapRewards (60) because the comparison runs on full type
    /// names. MapRewardsClaimedComponent and MapRewardsComponent first differ after "MapRewardsC",
    /// where 'l' comes before 'o'. Sorting by the short constant names would swap the two, and any
    /// such reordering must be applied to all three tables alike.
    /// </summary>
    public const int MapRewardsClaimed = 59;
    public const int MapRewards = 60;
    public const int MaxVillageResourceBalanceValues = 61;
    public const int MilestoneBalanceValues = 62;
    public const int MissionBalanceValues = 63;
    public const int MissionBonusLootValues = 64;
    public const int MissionDifficultyBalanceValues = 65;
    public const int MissionFailBalanceValues = 66;
    public const int NightBalanceValues = 67;
    public const int NightRestartBalanceValues = 68;
    public const int OwnedBlueprintRequirement = 69;
    public const int OwnedBuildingCountRequirement = 70;
    public const int PartOfRequirement = 71;
    public const int PastMapOfPlayer = 72;
    public const int PathfindingBalanceValues = 73;
    /// <summary>
    /// A round trip: componentTypeIndices for the Meta PlayerComponent type gives 74,
    /// componentTypes[74] gives that same type, and componentNames[74] gives "Player". The name
    /// string carries no namespace, so only componentTypes tells which namespace an entry belongs
    /// to.
    /// </summary>
    public const int Player = 74;
    public const int PlayerConfig = 75;
    public const int PlayerLeaderboardEntry = 76;
    public const int PlayerLevelBalanceValues = 77;
    public const int PlayerLevelRequirement = 78;
    public const int PlayerMilestoneBalanceValue = 79;
    public const int PublicPlayerInfo = 80;
    public const int PublicVillageInfo = 81;
    public const int RaidModificatorBalanceValues = 82;
    public const int RequirementForBuildingMaxCount = 83;
    public const int RequirementForBuildingPlayerLevel = 84;
    public const int RequirementFulfilled = 85;
    public const int RequirementId = 86;
    public const int RewardBagBalanceValues = 87;
    public const int RewardLootBalanceValues = 88;
    public const int RollBalanceValues = 89;
    public const int ShopItem = 90;
    public const int ShopLootCrateBalanceValue = 91;
    /// <summary>
    /// ShopLootCrateBalanceValue (91) and ShopLootCratesLevelBalanceValue (92) first differ right
    /// after "Crate", where 'B' sorts before 's' once case is ignored.
    /// </summary>
    public const int ShopLootCratesLevelBalanceValue = 92;
    public const int SocialConnectAskAttempsBalanceValues = 93;
    public const int SpawnAreaBalanceValues = 94;
    public const int SurvivorAvailableConfig = 95;
    public const int SurvivorBalanceValues = 96;
    public const int SurvivorDangerBalanceValues = 97;
    public const int SurvivorLevelBalanceValues = 98;
    public const int SurvivorStarvingBalanceValues = 99;
    /// <summary>
    /// SurvivorStarvingBalanceValues (99) comes before SurvivorStatsBalanceValues (100) because
    /// "Starving" and "Stats" first differ at 'r' versus 't'.
    /// </summary>
    public const int SurvivorStatsBalanceValues = 100;
    public const int TimeBalanceValues = 101;
    public const int TrueRequirement = 102;
    public const int UnitGroupBalanceValues = 103;
    public const int UnitGroupSpawnBalanceValues = 104;
    public const int UnitModificatorBalanceValues = 105;
    public const int UnitSpawnDistanceOffsetByNight = 106;
    /// <summary>
    /// The Meta entries VillageConfig through VillagePerished (107 to 110) are distinct from
    /// VillageOfMap (132) and ActiveVillageOfMap (0), which live directly in SVShared. A search of
    /// componentNames for names containing "Village" returns entries from both namespaces.
    /// </summary>
    public const int VillageConfig = 107;
    public const int VillageId = 108;
    public const int VillageOwnedByPlayer = 109;
    public const int VillagePerished = 110;
    public const int WaveBalanceValues = 111;
    public const int WaveOfNight = 112;
    public const int WeaponBalanceValues = 113;
    public const int WeaponDismantleRewardsBalanceValue = 114;
    /// <summary>
    /// Last Meta index. The Meta block spans 20 to 115, which is 115 - 20 + 1 = 96 entries.
    /// </summary>
    public const int WeaponUpgradeCostsBalanceValue = 115;
    /// <summary>
    /// Start of the second SVShared run, 116 to 135, which holds another 20 entries. The three runs
    /// add up to 20 + 96 + 20 = 136, the value of TotalComponents.
    /// </summary>
    public const int MostCurrentMapOfPlayer = 116;
    public const int PartOfMap = 117;
    public const int PerishedVillageOfMap = 118;
    public const int PlayerLocation = 119;
    public const int ProjectileBalanceValues = 120;
    public const int Repairable = 121;
    public const int RushBuildingBalanceValues = 122;
    public const int SeasonBalanceValues = 123;
    /// <summary>
    /// SurvivorAvailableMaxExperienceConfig (124) and SurvivorAvailableMaxLevelConfig (125) are
    /// directly in SVShared, while SurvivorAvailableConfig (95) is in Meta. Each has its own index,
    /// and the three name strings are distinct.
    /// </summary>
    public const int SurvivorAvailableMaxExperienceConfig = 124;
    public const int SurvivorAvailableMaxLevelConfig = 125;
    /// <summary>
    /// SurvivorMercenary (126) and MercenaryBalanceValues (19) both live directly in SVShared but
    /// sit in different runs. One sorts before "Meta" and the other after it.
    /// </summary>
    public const int SurvivorMercenary = 126;
    public const int SurvivorSkillBalanceValues = 127;
    public const int SurvivorSkillLevelUnlockBalanceValues = 128;
    public const int SurvivorSkillWeaponCooldownBalanceValues = 129;
    public const int SurvivorStartMenuItem = 130;
    public const int UnitBalanceValues = 131;
    /// <summary>
    /// VillageOfMap belongs to the second SVShared run, so its type is
    /// SVShared.VillageOfMapComponent with no Meta segment, unlike the Village entries at 107 to
    /// 110.
    /// </summary>
    public const int VillageOfMap = 132;
    public const int WaveDataBalanceValues = 133;
    public const int WeatherBalanceValues = 134;
    /// <summary>
    /// Highest valid index, equal to TotalComponents - 1. Every array slot and every dictionary
    /// value lies between 0 and 135.
    /// </summary>
    public const int WinnerOfMap = 135;
    /// <summary>
    /// A count, not an index. 136 equals the length of componentNames and of componentTypes and the
    /// number of pairs in componentTypeIndices. As a size, it gives one slot per component to an
    /// array indexed by these constants. As an index into the arrays here, it is one past the end
    /// and throws IndexOutOfRangeException. Adding or removing a type must change this value to
    /// match.
    /// </summary>
    public const int TotalComponents = 136;

    /// <summary>
    /// Index-to-name table: each string equals the identifier of the constant with the same value,
    /// so componentNames[MapId] is "MapId" at position 58. readonly fixes only the array reference;
    /// its elements can still be assigned, and every reader of this shared array would see the
    /// change. There is no name-to-index dictionary here. Finding an index from a name means
    /// searching this array, for example with System.Array.IndexOf, which returns -1 for an absent
    /// name.
    /// </summary>
    public static readonly string[] componentNames = {
        "ActiveVillageOfMap",
        "AutoDefendAIBalanceValues",
        "ChargerBalanceValues",
        "ConsumableBalanceValuesFirst",
        "CurrentMap",
        "DailyLoginBalanceValues",
        "FanaticBalanceValues",
        "GoldPackageBalanceValues",
        "InAppPurchaseProductShopData",
        "LoadedPlayer",
        "LocalNotificationBalanceValues",
        "LocalNotificationsBalanceValuesLoaded",
        "LocalNotificationTriggerAppStart",
        "LocalNotificationTriggerConstructionStart",
        "LocalNotificationTriggerDayStart",
        "LocalNotificationTriggerMissionStart",
        "LocalNotificationTriggerUpgradeBuildingStart",
        "MapWinner",
        "Membership",
        "MercenaryBalanceValues",
        "AngryBalanceValues",
        "AvoidColliderConfiguration",
        "BuildingBalanceValues",
        "BuildingMaxCount",
        "BuildingPlayerLevelRequirement",
        "BuildMenuItem",
        "ConsumableBalanceValues",
        "ConsumableSlotBalanceValues",
        "CurrencyShopItem",
        "DailyOfferSlotBalanceValues",
        "DecorationShopItem",
        "Dependencies",
        "Dependency",
        "Destroy",
        "DestroyWithoutDependencies",
        "DisplayName",
        "EffectBalanceValues",
        "EffectTriggerBalanceValues",
        "EnrageBalanceValues",
        "GemPurchaseProduct",
        "GoldPurchaseProduct",
        "GridBalanceValues",
        "Id",
        "InAppPurchaseProduct",
        "InAppPurchaseStoreData",
        "KillGoalBalanceValues",
        "LastSeenMapConfig",
        "LastSeenPublicVillageInfo",
        "Leaderboard",
        "LeaderboardEntry",
        "LeaderboardInvalidShortCode",
        "LeaderboardNotSocial",
        "LeaderboardUpdateDate",
        "LeaderboardUpdateRequest",
        "MapBalanceValues",
        "MapConfig",
        "MapCountdown",
        "MapCountdownOwner",
        "MapId",
        "MapRewardsClaimed",
        "MapRewards",
        "MaxVillageResourceBalanceValues",
        "MilestoneBalanceValues",
        "MissionBalanceValues",
        "MissionBonusLootValues",
        "MissionDifficultyBalanceValues",
        "MissionFailBalanceValues",
        "NightBalanceValues",
        "NightRestartBalanceValues",
        "OwnedBlueprintRequirement",
        "OwnedBuildingCountRequirement",
        "PartOfRequirement",
        "PastMapOfPlayer",
        "PathfindingBalanceValues",
        "Player",
        "PlayerConfig",
        "PlayerLeaderboardEntry",
        "PlayerLevelBalanceValues",
        "PlayerLevelRequirement",
        "PlayerMilestoneBalanceValue",
        "PublicPlayerInfo",
        "PublicVillageInfo",
        "RaidModificatorBalanceValues",
        "RequirementForBuildingMaxCount",
        "RequirementForBuildingPlayerLevel",
        "RequirementFulfilled",
        "RequirementId",
        "RewardBagBalanceValues",
        "RewardLootBalanceValues",
        "RollBalanceValues",
        "ShopItem",
        "ShopLootCrateBalanceValue",
        "ShopLootCratesLevelBalanceValue",
        "SocialConnectAskAttempsBalanceValues",
        "SpawnAreaBalanceValues",
        "SurvivorAvailableConfig",
        "SurvivorBalanceValues",
        "SurvivorDangerBalanceValues",
        "SurvivorLevelBalanceValues",
        "SurvivorStarvingBalanceValues",
        "SurvivorStatsBalanceValues",
        "TimeBalanceValues",
        "TrueRequirement",
        "UnitGroupBalanceValues",
        "UnitGroupSpawnBalanceValues",
        "UnitModificatorBalanceValues",
        "UnitSpawnDistanceOffsetByNight",
        "VillageConfig",
        "VillageId",
        "VillageOwnedByPlayer",
        "VillagePerished",
        "WaveBalanceValues",
        "WaveOfNight",
        "WeaponBalanceValues",
        "WeaponDismantleRewardsBalanceValue",
        "WeaponUpgradeCostsBalanceValue",
        "MostCurrentMapOfPlayer",
        "PartOfMap",
        "PerishedVillageOfMap",
        "PlayerLocation",
        "ProjectileBalanceValues",
        "Repairable",
        "RushBuildingBalanceValues",
        "SeasonBalanceValues",
        "SurvivorAvailableMaxExperienceConfig",
        "SurvivorAvailableMaxLevelConfig",
        "SurvivorMercenary",
        "SurvivorSkillBalanceValues",
        "SurvivorSkillLevelUnlockBalanceValues",
        "SurvivorSkillWeaponCooldownBalanceValues",
        "SurvivorStartMenuItem",
        "UnitBalanceValues",
        "VillageOfMap",
        "WaveDataBalanceValues",
        "WeatherBalanceValues",
        "WinnerOfMap"
    };

    /// <summary>
    /// Index-to-type table, parallel to componentNames. Each entry spells out its namespace, which
    /// tells SVShared types apart from those in its Meta namespace. The position of each typeof is
    /// its index: position 0 is ActiveVillageOfMapComponent and position 20 is
    /// Meta.AngryBalanceValuesComponent. Static field initializers run in the order they appear,
    /// before the first access to any of these fields, so all three tables are filled before any is
    /// read. As with the names, readonly protects only the reference.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.CurrentMapComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LoadedPlayerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationsBalanceValuesLoadedComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerAppStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerConstructionStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerDayStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerMissionStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerUpgradeBuildingStartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.MapWinnerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.MembershipComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.MercenaryBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildMenuItemComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.CurrencyShopItemComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DecorationShopItemComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DependenciesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DestroyComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DestroyWithoutDependenciesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.DisplayNameComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.GemPurchaseProductComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.GoldPurchaseProductComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.IdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseStoreDataComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LastSeenMapConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LastSeenPublicVillageInfoComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardInvalidShortCodeComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardNotSocialComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateDateComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateRequestComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownOwnerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapIdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapRewardsClaimedComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapRewardsComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MaxVillageResourceBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MilestoneBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionBonusLootValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionDifficultyBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionFailBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.NightBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.NightRestartBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerLeaderboardEntryComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelRequirementComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PublicPlayerInfoComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.PublicVillageInfoComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementFulfilledComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStarvingBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStatsBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.TimeBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.TrueRequirementComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitGroupBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitGroupSpawnBalanceValues),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitModificatorBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitSpawnDistanceOffsetByNightComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillageConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillageIdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillageOwnedByPlayerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillagePerishedComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.WaveBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.WaveOfNightComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.WeaponBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.WeaponDismantleRewardsBalanceValueComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Meta.WeaponUpgradeCostsBalanceValueComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.MostCurrentMapOfPlayerComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.PartOfMapComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.PlayerLocationComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.RepairableComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxLevelConfigComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorMercenaryComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.SurvivorStartMenuItemComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.UnitBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.VillageOfMapComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.WaveDataBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.WeatherBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent)
    };

    /// <summary>
    /// Type-to-index table, the inverse of componentTypes: for every position i,
    /// componentTypeIndices[componentTypes[i]] is i. Keys match by exact Type, so a subclass or an
    /// interface of a listed component has no entry. For an absent type the indexer throws
    /// KeyNotFoundException, while TryGetValue returns false and leaves 0 in its out value. Since 0
    /// is also ActiveVillageOfMap's index, the return flag, not the number, must decide. The
    /// initializer calls Add, so listing a type twice throws ArgumentException during static
    /// initialization, which surfaces as TypeInitializationException on first use.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<System.Type,int> componentTypeIndices = new System.Collections.Generic.Dictionary<System.Type,int> {
        { typeof(TalmeRa.SurvivalCity.SVShared.ActiveVillageOfMapComponent), 0 },
        { typeof(TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent), 1 },
        { typeof(TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent), 2 },
        { typeof(TalmeRa.SurvivalCity.SVShared.ConsumableBalanceValuesFirstComponent), 3 },
        { typeof(TalmeRa.SurvivalCity.SVShared.CurrentMapComponent), 4 },
        { typeof(TalmeRa.SurvivalCity.SVShared.DailyLoginBalanceValuesComponent), 5 },
        { typeof(TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent), 6 },
        { typeof(TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent), 7 },
        { typeof(TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent), 8 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LoadedPlayerComponent), 9 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent), 10 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationsBalanceValuesLoadedComponent), 11 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerAppStartComponent), 12 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerConstructionStartComponent), 13 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerDayStartComponent), 14 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerMissionStartComponent), 15 },
        { typeof(TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerUpgradeBuildingStartComponent), 16 },
        { typeof(TalmeRa.SurvivalCity.SVShared.MapWinnerComponent), 17 },
        { typeof(TalmeRa.SurvivalCity.SVShared.MembershipComponent), 18 },
        { typeof(TalmeRa.SurvivalCity.SVShared.MercenaryBalanceValuesComponent), 19 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent), 20 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent), 21 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildingBalanceValuesComponent), 22 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildingMaxCountComponent), 23 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildingPlayerLevelRequirementComponent), 24 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.BuildMenuItemComponent), 25 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.ConsumableBalanceValuesComponent), 26 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.ConsumableSlotBalanceValuesComponent), 27 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.CurrencyShopItemComponent), 28 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DailyOfferSlotBalanceValuesComponent), 29 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DecorationShopItemComponent), 30 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DependenciesComponent), 31 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DependencyComponent), 32 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DestroyComponent), 33 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DestroyWithoutDependenciesComponent), 34 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.DisplayNameComponent), 35 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent), 36 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent), 37 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent), 38 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.GemPurchaseProductComponent), 39 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.GoldPurchaseProductComponent), 40 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent), 41 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.IdComponent), 42 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent), 43 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseStoreDataComponent), 44 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent), 45 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LastSeenMapConfigComponent), 46 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LastSeenPublicVillageInfoComponent), 47 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent), 48 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent), 49 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardInvalidShortCodeComponent), 50 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardNotSocialComponent), 51 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateDateComponent), 52 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateRequestComponent), 53 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapBalanceValuesComponent), 54 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapConfigComponent), 55 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownComponent), 56 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownOwnerComponent), 57 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapIdComponent), 58 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapRewardsClaimedComponent), 59 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MapRewardsComponent), 60 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MaxVillageResourceBalanceValuesComponent), 61 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MilestoneBalanceValuesComponent), 62 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionBalanceValuesComponent), 63 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionBonusLootValuesComponent), 64 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionDifficultyBalanceValuesComponent), 65 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.MissionFailBalanceValuesComponent), 66 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.NightBalanceValuesComponent), 67 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.NightRestartBalanceValuesComponent), 68 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.OwnedBlueprintRequirementComponent), 69 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.OwnedBuildingCountRequirementComponent), 70 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PartOfRequirementComponent), 71 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PastMapOfPlayerComponent), 72 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent), 73 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerComponent), 74 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent), 75 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerLeaderboardEntryComponent), 76 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelBalanceValuesComponent), 77 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerLevelRequirementComponent), 78 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PlayerMilestoneBalanceValueComponent), 79 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PublicPlayerInfoComponent), 80 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.PublicVillageInfoComponent), 81 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent), 82 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingMaxCountComponent), 83 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent), 84 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementFulfilledComponent), 85 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent), 86 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent), 87 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent), 88 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent), 89 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent), 90 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent), 91 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent), 92 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent), 93 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent), 94 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent), 95 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent), 96 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent), 97 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent), 98 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStarvingBalanceValuesComponent), 99 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStatsBalanceValuesComponent), 100 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.TimeBalanceValuesComponent), 101 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.TrueRequirementComponent), 102 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitGroupBalanceValuesComponent), 103 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitGroupSpawnBalanceValues), 104 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitModificatorBalanceValuesComponent), 105 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.UnitSpawnDistanceOffsetByNightComponent), 106 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillageConfigComponent), 107 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillageIdComponent), 108 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillageOwnedByPlayerComponent), 109 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.VillagePerishedComponent), 110 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.WaveBalanceValuesComponent), 111 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.WaveOfNightComponent), 112 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.WeaponBalanceValuesComponent), 113 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.WeaponDismantleRewardsBalanceValueComponent), 114 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Meta.WeaponUpgradeCostsBalanceValueComponent), 115 },
        { typeof(TalmeRa.SurvivalCity.SVShared.MostCurrentMapOfPlayerComponent), 116 },
        { typeof(TalmeRa.SurvivalCity.SVShared.PartOfMapComponent), 117 },
        { typeof(TalmeRa.SurvivalCity.SVShared.PerishedVillageOfMapComponent), 118 },
        { typeof(TalmeRa.SurvivalCity.SVShared.PlayerLocationComponent), 119 },
        { typeof(TalmeRa.SurvivalCity.SVShared.ProjectileBalanceValuesComponent), 120 },
        { typeof(TalmeRa.SurvivalCity.SVShared.RepairableComponent), 121 },
        { typeof(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent), 122 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent), 123 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent), 124 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxLevelConfigComponent), 125 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorMercenaryComponent), 126 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent), 127 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent), 128 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent), 129 },
        { typeof(TalmeRa.SurvivalCity.SVShared.SurvivorStartMenuItemComponent), 130 },
        { typeof(TalmeRa.SurvivalCity.SVShared.UnitBalanceValuesComponent), 131 },
        { typeof(TalmeRa.SurvivalCity.SVShared.VillageOfMapComponent), 132 },
        { typeof(TalmeRa.SurvivalCity.SVShared.WaveDataBalanceValuesComponent), 133 },
        { typeof(TalmeRa.SurvivalCity.SVShared.WeatherBalanceValuesComponent), 134 },
        { typeof(TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent), 135 }
    };
}
