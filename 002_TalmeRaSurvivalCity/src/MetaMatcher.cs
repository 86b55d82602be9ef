/*
 * Supplies Entitas matchers for the meta context's components, one for each component index, plus
 * helpers that combine indices or matchers into new ones. The first read of metaMatchers fills one
 * array sized to MetaComponentsLookup.TotalComponents. Entry i is an all-of matcher for component
 * index i and carries the lookup's component names. Every named property and both Get overloads
 * read from that array, so for a given index they all hand back the same shared matcher instead of
 * building a new one. The AllOf and AnyOf helpers skip the array and create a fresh matcher on
 * every call.
 */
using Entitas;

/// <summary>
/// Every member is static, so callers use the class by name, as in MetaMatcher.Player. No state
/// lives in an instance, and all callers in the process share the matcher array.
/// </summary>
public sealed class MetaMatcher {

    static Entitas.IMatcher<MetaEntity> _matcherActiveVillageOfMap;
    static Entitas.IMatcher<MetaEntity> _matcherAngryBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherAutoDefendAIBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherAvoidColliderConfiguration;
    static Entitas.IMatcher<MetaEntity> _matcherBuildingBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherBuildingMaxCount;
    static Entitas.IMatcher<MetaEntity> _matcherBuildingPlayerLevelRequirement;
    static Entitas.IMatcher<MetaEntity> _matcherBuildMenuItem;
    static Entitas.IMatcher<MetaEntity> _matcherChargerBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherConsumableBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherConsumableBalanceValuesFirst;
    static Entitas.IMatcher<MetaEntity> _matcherConsumableSlotBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherCurrencyShopItem;
    static Entitas.IMatcher<MetaEntity> _matcherCurrentMap;
    static Entitas.IMatcher<MetaEntity> _matcherDailyLoginBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherDailyOfferSlotBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherDecorationShopItem;
    static Entitas.IMatcher<MetaEntity> _matcherDependencies;
    static Entitas.IMatcher<MetaEntity> _matcherDependency;
    static Entitas.IMatcher<MetaEntity> _matcherDestroy;
    static Entitas.IMatcher<MetaEntity> _matcherDestroyWithoutDependencies;
    static Entitas.IMatcher<MetaEntity> _matcherDisplayName;
    static Entitas.IMatcher<MetaEntity> _matcherEffectBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherEffectTriggerBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherEnrageBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherFanaticBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherGemPurchaseProduct;
    static Entitas.IMatcher<MetaEntity> _matcherGoldPackageBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherGoldPurchaseProduct;
    static Entitas.IMatcher<MetaEntity> _matcherGridBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherId;
    static Entitas.IMatcher<MetaEntity> _matcherInAppPurchaseProduct;
    static Entitas.IMatcher<MetaEntity> _matcherInAppPurchaseProductShopData;
    static Entitas.IMatcher<MetaEntity> _matcherInAppPurchaseStoreData;
    static Entitas.IMatcher<MetaEntity> _matcherKillGoalBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherLastSeenMapConfig;
    static Entitas.IMatcher<MetaEntity> _matcherLastSeenPublicVillageInfo;
    static Entitas.IMatcher<MetaEntity> _matcherLeaderboard;
    static Entitas.IMatcher<MetaEntity> _matcherLeaderboardEntry;
    static Entitas.IMatcher<MetaEntity> _matcherLeaderboardInvalidShortCode;
    static Entitas.IMatcher<MetaEntity> _matcherLeaderboardNotSocial;
    static Entitas.IMatcher<MetaEntity> _matcherLeaderboardUpdateDate;
    static Entitas.IMatcher<MetaEntity> _matcherLeaderboardUpdateRequest;
    static Entitas.IMatcher<MetaEntity> _matcherLoadedPlayer;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationsBalanceValuesLoaded;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationTriggerAppStart;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationTriggerConstructionStart;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationTriggerDayStart;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationTriggerMissionStart;
    static Entitas.IMatcher<MetaEntity> _matcherLocalNotificationTriggerUpgradeBuildingStart;
    static Entitas.IMatcher<MetaEntity> _matcherMapBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMapConfig;
    static Entitas.IMatcher<MetaEntity> _matcherMapCountdown;
    static Entitas.IMatcher<MetaEntity> _matcherMapCountdownOwner;
    static Entitas.IMatcher<MetaEntity> _matcherMapId;
    static Entitas.IMatcher<MetaEntity> _matcherMapRewardsClaimed;
    static Entitas.IMatcher<MetaEntity> _matcherMapRewards;
    static Entitas.IMatcher<MetaEntity> _matcherMapWinner;
    static Entitas.IMatcher<MetaEntity> _matcherMaxVillageResourceBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMembership;
    static Entitas.IMatcher<MetaEntity> _matcherMercenaryBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMilestoneBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMissionBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMissionBonusLootValues;
    static Entitas.IMatcher<MetaEntity> _matcherMissionDifficultyBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMissionFailBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherMostCurrentMapOfPlayer;
    static Entitas.IMatcher<MetaEntity> _matcherNightBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherNightRestartBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherOwnedBlueprintRequirement;
    static Entitas.IMatcher<MetaEntity> _matcherOwnedBuildingCountRequirement;
    static Entitas.IMatcher<MetaEntity> _matcherPartOfMap;
    static Entitas.IMatcher<MetaEntity> _matcherPartOfRequirement;
    static Entitas.IMatcher<MetaEntity> _matcherPastMapOfPlayer;
    static Entitas.IMatcher<MetaEntity> _matcherPathfindingBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherPerishedVillageOfMap;
    static Entitas.IMatcher<MetaEntity> _matcherPlayer;
    static Entitas.IMatcher<MetaEntity> _matcherPlayerConfig;
    static Entitas.IMatcher<MetaEntity> _matcherPlayerLeaderboardEntry;
    static Entitas.IMatcher<MetaEntity> _matcherPlayerLevelBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherPlayerLevelRequirement;
    static Entitas.IMatcher<MetaEntity> _matcherPlayerLocation;
    static Entitas.IMatcher<MetaEntity> _matcherPlayerMilestoneBalanceValue;
    static Entitas.IMatcher<MetaEntity> _matcherProjectileBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherPublicPlayerInfo;
    static Entitas.IMatcher<MetaEntity> _matcherPublicVillageInfo;
    static Entitas.IMatcher<MetaEntity> _matcherRaidModificatorBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherRepairable;
    static Entitas.IMatcher<MetaEntity> _matcherRequirementForBuildingMaxCount;
    static Entitas.IMatcher<MetaEntity> _matcherRequirementForBuildingPlayerLevel;
    static Entitas.IMatcher<MetaEntity> _matcherRequirementFulfilled;
    static Entitas.IMatcher<MetaEntity> _matcherRequirementId;
    static Entitas.IMatcher<MetaEntity> _matcherRewardBagBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherRewardLootBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherRollBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherRushBuildingBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSeasonBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherShopItem;
    static Entitas.IMatcher<MetaEntity> _matcherShopLootCrateBalanceValue;
    static Entitas.IMatcher<MetaEntity> _matcherShopLootCratesLevelBalanceValue;
    static Entitas.IMatcher<MetaEntity> _matcherSocialConnectAskAttempsBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSpawnAreaBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorAvailableConfig;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorAvailableMaxExperienceConfig;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorAvailableMaxLevelConfig;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorDangerBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorLevelBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorMercenary;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorSkillBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorSkillLevelUnlockBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorSkillWeaponCooldownBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorStartMenuItem;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorStarvingBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherSurvivorStatsBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherTimeBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherTrueRequirement;
    static Entitas.IMatcher<MetaEntity> _matcherUnitBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherUnitGroupBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherUnitGroupSpawnBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherUnitModificatorBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherUnitSpawnDistanceOffsetByNight;
    static Entitas.IMatcher<MetaEntity> _matcherVillageConfig;
    static Entitas.IMatcher<MetaEntity> _matcherVillageId;
    static Entitas.IMatcher<MetaEntity> _matcherVillageOfMap;
    static Entitas.IMatcher<MetaEntity> _matcherVillageOwnedByPlayer;
    static Entitas.IMatcher<MetaEntity> _matcherVillagePerished;
    static Entitas.IMatcher<MetaEntity> _matcherWaveBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherWaveDataBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherWaveOfNight;
    static Entitas.IMatcher<MetaEntity> _matcherWeaponBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherWeaponDismantleRewardsBalanceValue;
    static Entitas.IMatcher<MetaEntity> _matcherWeaponUpgradeCostsBalanceValue;
    static Entitas.IMatcher<MetaEntity> _matcherWeatherBalanceValues;
    static Entitas.IMatcher<MetaEntity> _matcherWinnerOfMap;
    /// <summary>
    /// Backing store for metaMatchers. It is null until the first read of that property. After that
    /// it holds one single-index all-of matcher per component index and is never replaced.
    /// </summary>
    static Entitas.IAllOfMatcher<MetaEntity>[] _metaMatchers;

    /// <summary>
    /// Reads entry 0 of the shared array, which is the matcher CreateMatcher(0) built. This
    /// property and every one after it return the cached entry, so two reads give the same
    /// reference. Changing that object changes it for every caller.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> ActiveVillageOfMap { get { return metaMatchers[0]; } }

    /// <summary>
    /// The properties are listed by name, but their indices are not in that order.
    /// AngryBalanceValues reads 20 while the next one, AutoDefendAIBalanceValues, reads 1. Each
    /// number is the only thing that ties a property to a component, so an entity matches this
    /// property only when it has whatever component sits at index 20.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AngryBalanceValues { get { return metaMatchers[20]; } }

    /// <summary>
    /// The indices fall into three runs, each in name order: 0 to 19, 20 to 115 and 116 to 135.
    /// This property belongs to the first run, right after ActiveVillageOfMap at 0. Each index from
    /// 0 to 135 is read by exactly one property.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AutoDefendAIBalanceValues { get { return metaMatchers[1]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> AvoidColliderConfiguration { get { return metaMatchers[21]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> BuildingBalanceValues { get { return metaMatchers[22]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> BuildingMaxCount { get { return metaMatchers[23]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> BuildingPlayerLevelRequirement { get { return metaMatchers[24]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> BuildMenuItem { get { return metaMatchers[25]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ChargerBalanceValues { get { return metaMatchers[2]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ConsumableBalanceValues { get { return metaMatchers[26]; } }

    /// <summary>
    /// ConsumableBalanceValuesFirst reads index 3 and ConsumableBalanceValues reads 26. Despite the
    /// shared prefix they are different matchers on different indices, and an entity carrying only
    /// one of those components matches only that matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> ConsumableBalanceValuesFirst { get { return metaMatchers[3]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ConsumableSlotBalanceValues { get { return metaMatchers[27]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> CurrencyShopItem { get { return metaMatchers[28]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> CurrentMap { get { return metaMatchers[4]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> DailyLoginBalanceValues { get { return metaMatchers[5]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> DailyOfferSlotBalanceValues { get { return metaMatchers[29]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> DecorationShopItem { get { return metaMatchers[30]; } }

    /// <summary>
    /// Dependencies reads 31 and Dependency reads 32. They are unrelated single-index matchers, so
    /// asking for one never includes entities that hold only the other.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> Dependencies { get { return metaMatchers[31]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> Dependency { get { return metaMatchers[32]; } }

    /// <summary>
    /// Like every property here, this matcher requires a single index, 33. An entity with that
    /// component matches no matter what else it carries. Use the AllOf or AnyOf helpers, or the
    /// NoneOf step of the returned matcher, to narrow it.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> Destroy { get { return metaMatchers[33]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> DestroyWithoutDependencies { get { return metaMatchers[34]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> DisplayName { get { return metaMatchers[35]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> EffectBalanceValues { get { return metaMatchers[36]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> EffectTriggerBalanceValues { get { return metaMatchers[37]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> EnrageBalanceValues { get { return metaMatchers[38]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> FanaticBalanceValues { get { return metaMatchers[6]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> GemPurchaseProduct { get { return metaMatchers[39]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> GoldPackageBalanceValues { get { return metaMatchers[7]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> GoldPurchaseProduct { get { return metaMatchers[40]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> GridBalanceValues { get { return metaMatchers[41]; } }

    /// <summary>
    /// Reading any property triggers the metaMatchers getter. The first such read in the process
    /// builds matchers for every component index, not just this one, and later reads only index the
    /// array.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> Id { get { return metaMatchers[42]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> InAppPurchaseProduct { get { return metaMatchers[43]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> InAppPurchaseProductShopData { get { return metaMatchers[8]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> InAppPurchaseStoreData { get { return metaMatchers[44]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> KillGoalBalanceValues { get { return metaMatchers[45]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LastSeenMapConfig { get { return metaMatchers[46]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LastSeenPublicVillageInfo { get { return metaMatchers[47]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> Leaderboard { get { return metaMatchers[48]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LeaderboardEntry { get { return metaMatchers[49]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LeaderboardInvalidShortCode { get { return metaMatchers[50]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LeaderboardNotSocial { get { return metaMatchers[51]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LeaderboardUpdateDate { get { return metaMatchers[52]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LeaderboardUpdateRequest { get { return metaMatchers[53]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LoadedPlayer { get { return metaMatchers[9]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationBalanceValues { get { return metaMatchers[10]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationsBalanceValuesLoaded { get { return metaMatchers[11]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationTriggerAppStart { get { return metaMatchers[12]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationTriggerConstructionStart { get { return metaMatchers[13]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationTriggerDayStart { get { return metaMatchers[14]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationTriggerMissionStart { get { return metaMatchers[15]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> LocalNotificationTriggerUpgradeBuildingStart { get { return metaMatchers[16]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapBalanceValues { get { return metaMatchers[54]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapConfig { get { return metaMatchers[55]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapCountdown { get { return metaMatchers[56]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapCountdownOwner { get { return metaMatchers[57]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapId { get { return metaMatchers[58]; } }

    /// <summary>
    /// MapRewardsClaimed is index 59 and MapRewards is index 60. Here name order and index order
    /// agree within the second run, which is not the case across runs.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> MapRewardsClaimed { get { return metaMatchers[59]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapRewards { get { return metaMatchers[60]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MapWinner { get { return metaMatchers[17]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MaxVillageResourceBalanceValues { get { return metaMatchers[61]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> Membership { get { return metaMatchers[18]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MercenaryBalanceValues { get { return metaMatchers[19]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MilestoneBalanceValues { get { return metaMatchers[62]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MissionBalanceValues { get { return metaMatchers[63]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MissionBonusLootValues { get { return metaMatchers[64]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MissionDifficultyBalanceValues { get { return metaMatchers[65]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> MissionFailBalanceValues { get { return metaMatchers[66]; } }

    /// <summary>
    /// Index 116 starts the third run. From here to WinnerOfMap at 135 the indices rise again in
    /// name order, separate from the 20 to 115 run that surrounds these names alphabetically.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> MostCurrentMapOfPlayer { get { return metaMatchers[116]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> NightBalanceValues { get { return metaMatchers[67]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> NightRestartBalanceValues { get { return metaMatchers[68]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> OwnedBlueprintRequirement { get { return metaMatchers[69]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> OwnedBuildingCountRequirement { get { return metaMatchers[70]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PartOfMap { get { return metaMatchers[117]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PartOfRequirement { get { return metaMatchers[71]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PastMapOfPlayer { get { return metaMatchers[72]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PathfindingBalanceValues { get { return metaMatchers[73]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PerishedVillageOfMap { get { return metaMatchers[118]; } }

    /// <summary>
    /// Player reads 74 and PlayerConfig reads 75. Each matches only its own component, so combining
    /// them needs AllOf(Player, PlayerConfig), which requires both indices 74 and 75.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> Player { get { return metaMatchers[74]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PlayerConfig { get { return metaMatchers[75]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PlayerLeaderboardEntry { get { return metaMatchers[76]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PlayerLevelBalanceValues { get { return metaMatchers[77]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PlayerLevelRequirement { get { return metaMatchers[78]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PlayerLocation { get { return metaMatchers[119]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PlayerMilestoneBalanceValue { get { return metaMatchers[79]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ProjectileBalanceValues { get { return metaMatchers[120]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PublicPlayerInfo { get { return metaMatchers[80]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> PublicVillageInfo { get { return metaMatchers[81]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RaidModificatorBalanceValues { get { return metaMatchers[82]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> Repairable { get { return metaMatchers[121]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RequirementForBuildingMaxCount { get { return metaMatchers[83]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RequirementForBuildingPlayerLevel { get { return metaMatchers[84]; } }

    /// <summary>
    /// Worked combination: MetaMatcher.AllOf(MetaMatcher.RequirementId,
    /// MetaMatcher.RequirementFulfilled) builds a new matcher over indices 86 and 85. It matches
    /// only entities holding both components, and it is not one of the cached entries.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> RequirementFulfilled { get { return metaMatchers[85]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RequirementId { get { return metaMatchers[86]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RewardBagBalanceValues { get { return metaMatchers[87]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RewardLootBalanceValues { get { return metaMatchers[88]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RollBalanceValues { get { return metaMatchers[89]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> RushBuildingBalanceValues { get { return metaMatchers[122]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SeasonBalanceValues { get { return metaMatchers[123]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ShopItem { get { return metaMatchers[90]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ShopLootCrateBalanceValue { get { return metaMatchers[91]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> ShopLootCratesLevelBalanceValue { get { return metaMatchers[92]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SocialConnectAskAttempsBalanceValues { get { return metaMatchers[93]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SpawnAreaBalanceValues { get { return metaMatchers[94]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorAvailableConfig { get { return metaMatchers[95]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorAvailableMaxExperienceConfig { get { return metaMatchers[124]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorAvailableMaxLevelConfig { get { return metaMatchers[125]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorBalanceValues { get { return metaMatchers[96]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorDangerBalanceValues { get { return metaMatchers[97]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorLevelBalanceValues { get { return metaMatchers[98]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorMercenary { get { return metaMatchers[126]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorSkillBalanceValues { get { return metaMatchers[127]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorSkillLevelUnlockBalanceValues { get { return metaMatchers[128]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorSkillWeaponCooldownBalanceValues { get { return metaMatchers[129]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorStartMenuItem { get { return metaMatchers[130]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorStarvingBalanceValues { get { return metaMatchers[99]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> SurvivorStatsBalanceValues { get { return metaMatchers[100]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> TimeBalanceValues { get { return metaMatchers[101]; } }

    /// <summary>
    /// Index 102. As with the rest, the getter does no checking of its own: the array indexer is
    /// the only guard, so this works only while TotalComponents is above 102.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> TrueRequirement { get { return metaMatchers[102]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> UnitBalanceValues { get { return metaMatchers[131]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> UnitGroupBalanceValues { get { return metaMatchers[103]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> UnitGroupSpawnBalanceValues { get { return metaMatchers[104]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> UnitModificatorBalanceValues { get { return metaMatchers[105]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> UnitSpawnDistanceOffsetByNight { get { return metaMatchers[106]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> VillageConfig { get { return metaMatchers[107]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> VillageId { get { return metaMatchers[108]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> VillageOfMap { get { return metaMatchers[132]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> VillageOwnedByPlayer { get { return metaMatchers[109]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> VillagePerished { get { return metaMatchers[110]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WaveBalanceValues { get { return metaMatchers[111]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WaveDataBalanceValues { get { return metaMatchers[133]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WaveOfNight { get { return metaMatchers[112]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WeaponBalanceValues { get { return metaMatchers[113]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WeaponDismantleRewardsBalanceValue { get { return metaMatchers[114]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WeaponUpgradeCostsBalanceValue { get { return metaMatchers[115]; } }

    public static Entitas.IAllOfMatcher<MetaEntity> WeatherBalanceValues { get { return metaMatchers[134]; } }

    /// <summary>
    /// WinnerOfMap uses 135, the highest index among these properties.
    /// MetaComponentsLookup.TotalComponents must therefore be at least 136, or this getter throws
    /// IndexOutOfRangeException when the array is indexed. With exactly 136, every array entry has
    /// one property.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> WinnerOfMap { get { return metaMatchers[135]; } }

    /// <summary>
    /// Builds a new all-of matcher from raw component indices on every call, with no caching. For
    /// example, AllOf(58, 108) matches entities that have both components 58 and 108. Unlike
    /// CreateMatcher, this method does not set componentNames itself.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<MetaEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers into a new all-of matcher, so an entity must satisfy the indices
    /// of all of them. AllOf(MetaMatcher.MapId, MetaMatcher.VillageId) requires components 58 and
    /// 108. The result is a new object each time rather than an entry from the shared array.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Builds a new any-of matcher from raw indices. An entity matches when it has at least one
    /// listed component, so AnyOf(74, 75) accepts an entity holding only 74, only 75, or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<MetaEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Any-of counterpart of the matcher overload above. It matches entities that satisfy at least
    /// one of the given matchers' indices. The returned IAnyOfMatcher can still be narrowed with
    /// NoneOf, but it no longer offers AnyOf.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Makes the single-index all-of matcher stored at each array slot. The result is cast to the
    /// concrete Matcher class because componentNames is set there and not on the interface.
    /// Attaching the lookup's names lets the matcher describe itself by component name instead of
    /// bare index.
    /// </summary>
    static Entitas.IAllOfMatcher<MetaEntity> CreateMatcher(int componentIndex) {
        var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(componentIndex);
        matcher.componentNames = MetaComponentsLookup.componentNames;
        return matcher;
    }

    /// <summary>
    /// Lazily built shared table. The array position equals the component index, so the named
    /// properties, Get(int) and Get&lt;TComponent&gt; can all index it directly with a component
    /// index.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity>[] metaMatchers {
        get {
            // The array is built only while the field is still null. Once filled it is returned as
            // is, so the matchers are created once and then reused for the rest of the process.
            if (_metaMatchers == null) {
                // Sized from MetaComponentsLookup.TotalComponents, giving one slot per component
                // index. With 136 components the valid slots run from 0 to 135.
                _metaMatchers = new Entitas.IAllOfMatcher<MetaEntity>[MetaComponentsLookup.TotalComponents];
                for (int i = 0; i < MetaComponentsLookup.TotalComponents; i++) {
                    // Slot i gets a matcher for component index i. This one-to-one layout is what
                    // makes a plain index read return the right matcher, so the loop must cover
                    // every slot from 0 up to TotalComponents minus 1.
                    _metaMatchers[i] = CreateMatcher(i);
                }
            }
            return _metaMatchers;
        }
    }

    /// <summary>
    /// Returns the cached matcher for a component index, the same instance the matching named
    /// property returns. A negative index, or one at or above TotalComponents, throws
    /// IndexOutOfRangeException from the array indexer.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> Get(int componentIndex) {
        return metaMatchers[componentIndex];
    }

    /// <summary>
    /// Resolves the component type to its index through MetaComponentsLookup.componentTypeIndices,
    /// then returns the cached matcher at that index. If the lookup maps a type to 42, the result
    /// is the same instance the Id property returns.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> Get<TComponent>() where TComponent : Entitas.IComponent {
        // The lookup is keyed by typeof(TComponent), so the generic argument must be exactly a
        // type the lookup holds. The constraint to IComponent alone does not guarantee that an
        // entry exists for it.
        int index = MetaComponentsLookup.componentTypeIndices[typeof(TComponent)];
        return metaMatchers[index];
    }
}
