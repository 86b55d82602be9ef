public sealed partial class UIMatcher {

    /// <summary>
    /// Exposes Entitas all-of matchers for UI entities as static read-only properties, each one a
    /// single expression that reads the shared static array uIMatchers at a fixed index. The
    /// indices climb by one from 212 on the first property to 424 on the last, so 213 properties
    /// cover 213 slots with no gap and no repeat. No getter builds, caches or checks a matcher; it
    /// returns whatever the slot holds at the moment of the call, so the array must be filled
    /// before any property here is read. In Entitas an all-of matcher accepts an entity only when
    /// the entity carries every component in its set. The property name and the matcher are tied
    /// together by nothing except the index literal.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DestroyRuinCommandGroupEventListener { get { return UIMatcher.uIMatchers[212]; } }
    /// <summary>
    /// Property order and index order rise together. To find the property for a slot, count from
    /// 212 on the first entry. For example, slot 220 is 220 − 212 = 8 places further on, which
    /// makes it the ninth property, DismantleWeaponCommandGroupEventListener. Counting back the
    /// other way, this entry's 213 sits one place after the first.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DestroyRuinInfo { get { return UIMatcher.uIMatchers[213]; } }
    /// <summary>
    /// Returns null rather than throwing if slot 214 has not been filled yet. It throws
    /// NullReferenceException only if the uIMatchers array itself is null when read. Both outcomes
    /// hold for every getter in this class, because each one is the same bare array access.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DestroyRuinUI { get { return UIMatcher.uIMatchers[214]; } }
    /// <summary>
    /// Here a UniqueStateListener entry sits directly after its base matcher: DestroyRuinUI at 214,
    /// then this one at 215. The adjacency holds for this pair but not across the whole class, so
    /// look up each index rather than assuming base plus one.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DestroyRuinUIUniqueStateListener { get { return UIMatcher.uIMatchers[215]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DestroyStateListener { get { return UIMatcher.uIMatchers[216]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DetectionRangeEventListener { get { return UIMatcher.uIMatchers[217]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DetectionRangeStateListener { get { return UIMatcher.uIMatchers[218]; } }
    /// <summary>
    /// Changing any index literal still compiles. The property then quietly returns another slot's
    /// matcher, so callers get entities chosen by a different component set with no error at all.
    /// Move names and numbers together, and keep every index unique, or two properties will share
    /// one matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DiscoveredUnitGroupEventListener { get { return UIMatcher.uIMatchers[219]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DismantleWeaponCommandGroupEventListener { get { return UIMatcher.uIMatchers[220]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DismantleWeaponInfo { get { return UIMatcher.uIMatchers[221]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DismantleWeaponResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[222]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DismantleWeaponUI { get { return UIMatcher.uIMatchers[223]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DismantleWeaponUIUniqueStateListener { get { return UIMatcher.uIMatchers[224]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DisplayNameStateListener { get { return UIMatcher.uIMatchers[225]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DontCancelPurchaseBuildingOnWindowOpenInfo { get { return UIMatcher.uIMatchers[226]; } }
    /// <summary>
    /// DragDroppableCoreInfo at 227 and its state listener at 228 form an adjacent pair.
    /// DragDroppableInfo then starts its own run at 229.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableCoreInfo { get { return UIMatcher.uIMatchers[227]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableCoreInfoStateListener { get { return UIMatcher.uIMatchers[228]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableInfo { get { return UIMatcher.uIMatchers[229]; } }
    /// <summary>
    /// DragDroppableInfoSelected takes 230, one after DragDroppableInfo at 229, and its unique
    /// state listener follows at 231. A longer name that extends a shorter one can land right after
    /// it, as it does here.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableInfoSelected { get { return UIMatcher.uIMatchers[230]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableInfoSelectedUniqueStateListener { get { return UIMatcher.uIMatchers[231]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableMetaInfo { get { return UIMatcher.uIMatchers[232]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DragDroppableMetaInfoStateListener { get { return UIMatcher.uIMatchers[233]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DraggedSurvivorSpot { get { return UIMatcher.uIMatchers[234]; } }
    /// <summary>
    /// DroppableElement, its event listener and its state listener take 235, 236 and 237.
    /// DroppableElementValue and its two listeners then repeat the same three-slot pattern at 238
    /// to 240.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DroppableElement { get { return UIMatcher.uIMatchers[235]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DroppableElementEventListener { get { return UIMatcher.uIMatchers[236]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DroppableElementStateListener { get { return UIMatcher.uIMatchers[237]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DroppableElementValue { get { return UIMatcher.uIMatchers[238]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DroppableElementValueEventListener { get { return UIMatcher.uIMatchers[239]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DroppableElementValueStateListener { get { return UIMatcher.uIMatchers[240]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DroppedOnDroppableElement { get { return UIMatcher.uIMatchers[241]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DurationForBuildingInfo { get { return UIMatcher.uIMatchers[242]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DurationForBuildingInfoUniqueStateListener { get { return UIMatcher.uIMatchers[243]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EffectCreatesUIMessageGroupEventListener { get { return UIMatcher.uIMatchers[244]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EffectReadyStateListener { get { return UIMatcher.uIMatchers[245]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EffectTriggerActiveStateListener { get { return UIMatcher.uIMatchers[246]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EffectTriggeredByTargetListener { get { return UIMatcher.uIMatchers[247]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EffectTriggerReadyStateListener { get { return UIMatcher.uIMatchers[248]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EffectTriggerReleasedStateListener { get { return UIMatcher.uIMatchers[249]; } }
    /// <summary>
    /// EnemiesKilledDuringNight at 250 is followed by its state listener at 251. The next two
    /// entries, 252 and 253, are listeners with no base matcher in this run, so not every listener
    /// has a partner beside it.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> EnemiesKilledDuringNight { get { return UIMatcher.uIMatchers[250]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EnemiesKilledDuringNightStateListener { get { return UIMatcher.uIMatchers[251]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EnragedStateListener { get { return UIMatcher.uIMatchers[252]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EnrageStateListener { get { return UIMatcher.uIMatchers[253]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EnsureConsumableSlotsInBackendCommandGroupEventListener { get { return UIMatcher.uIMatchers[254]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EquipCosumableInSlotCommandGroupEventListener { get { return UIMatcher.uIMatchers[255]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EquippedByStateListener { get { return UIMatcher.uIMatchers[256]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EquippedByTargetListener { get { return UIMatcher.uIMatchers[257]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EquipWeaponBackendCommandGroupEventListener { get { return UIMatcher.uIMatchers[258]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EquipWeaponClientCommandGroupEventListener { get { return UIMatcher.uIMatchers[259]; } }
    public static Entitas.IAllOfMatcher<UIEntity> EveningUniqueStateListener { get { return UIMatcher.uIMatchers[260]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ExperienceStateListener { get { return UIMatcher.uIMatchers[261]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FacebookConnectCommandGroupEventListener { get { return UIMatcher.uIMatchers[262]; } }
    /// <summary>
    /// FacebookConnected at 263 and its unique state listener at 265 are split by
    /// FacebookConnectedOnStart at 264. A base and its listener can therefore sit two slots apart
    /// when another name sharing the prefix falls between them.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> FacebookConnected { get { return UIMatcher.uIMatchers[263]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FacebookConnectedOnStart { get { return UIMatcher.uIMatchers[264]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FacebookConnectedUniqueStateListener { get { return UIMatcher.uIMatchers[265]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FacebookDisconnectCommandGroupEventListener { get { return UIMatcher.uIMatchers[266]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FacebookSwitchAccountCommandGroupEventListener { get { return UIMatcher.uIMatchers[267]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FacebookSwitchSuccess { get { return UIMatcher.uIMatchers[268]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishBuildingRepairCommandGroupEventListener { get { return UIMatcher.uIMatchers[269]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishBuildingUpgradeCommandGroupEventListener { get { return UIMatcher.uIMatchers[270]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishConstructionCommandGroupEventListener { get { return UIMatcher.uIMatchers[271]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishedBundleSize { get { return UIMatcher.uIMatchers[272]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishedBundleSizeStateListener { get { return UIMatcher.uIMatchers[273]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishGatherResourceCommandGroupEventListener { get { return UIMatcher.uIMatchers[274]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishInstantBuildingCommandGroupEventListener { get { return UIMatcher.uIMatchers[275]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishMissionCommandGroupEventListener { get { return UIMatcher.uIMatchers[276]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishMissionInfo { get { return UIMatcher.uIMatchers[277]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishMissionInfoUniqueStateListener { get { return UIMatcher.uIMatchers[278]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FinishMissionResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[279]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FlaggedToBeRemovedEventListener { get { return UIMatcher.uIMatchers[280]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FlaggedToBeRemovedStateListener { get { return UIMatcher.uIMatchers[281]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FocusStateListener { get { return UIMatcher.uIMatchers[282]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FoodConsumptionUniqueStateListener { get { return UIMatcher.uIMatchers[283]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FoodStateListener { get { return UIMatcher.uIMatchers[284]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ForecastWeatherUniqueStateListener { get { return UIMatcher.uIMatchers[285]; } }
    public static Entitas.IAllOfMatcher<UIEntity> FreezeTimeUniqueStateListener { get { return UIMatcher.uIMatchers[286]; } }
    /// <summary>
    /// FSMUpdateEvent has no Listener suffix and sits among listener entries at 287. Only the index
    /// decides which matcher it returns; the name's shape does not.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> FSMUpdateEvent { get { return UIMatcher.uIMatchers[287]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GameOverGroupEventListener { get { return UIMatcher.uIMatchers[288]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GameOverResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[289]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GameOverStatisticsUniqueStateListener { get { return UIMatcher.uIMatchers[290]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GameTimeUniqueStateListener { get { return UIMatcher.uIMatchers[291]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GatherableRequirementFulfilledStateListener { get { return UIMatcher.uIMatchers[292]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GatherableResourceEventListener { get { return UIMatcher.uIMatchers[293]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GatherResourceFinishedStateListener { get { return UIMatcher.uIMatchers[294]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GatherResourcePausedStateListener { get { return UIMatcher.uIMatchers[295]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GatherResourcesInfo { get { return UIMatcher.uIMatchers[296]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsActiveSlot { get { return UIMatcher.uIMatchers[297]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsActiveSlotStateListener { get { return UIMatcher.uIMatchers[298]; } }
    /// <summary>
    /// The order is not plain alphabetical. GearDetailsConsumableAlreadyUpgradedAmount takes 299,
    /// before GearDetailsConsumableAlreadyUpgraded at 301. GearDetailsConsumableClass at 303
    /// likewise comes before GearDetailsConsumable at 304. Sorting these properties by name would
    /// produce a different sequence from the indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableAlreadyUpgradedAmount { get { return UIMatcher.uIMatchers[299]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableAlreadyUpgradedAmountStateListener { get { return UIMatcher.uIMatchers[300]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableAlreadyUpgraded { get { return UIMatcher.uIMatchers[301]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableAlreadyUpgradedStateListener { get { return UIMatcher.uIMatchers[302]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableClass { get { return UIMatcher.uIMatchers[303]; } }
    /// <summary>
    /// GearDetailsConsumable reads 304, its event listener 305 and its state listener 308. Two
    /// MaxAmountUpgrades entries at 306 and 307 sit between them, so the state listener here is
    /// four slots after its base.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumable { get { return UIMatcher.uIMatchers[304]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableEventListener { get { return UIMatcher.uIMatchers[305]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableMaxAmountUpgrades { get { return UIMatcher.uIMatchers[306]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableMaxAmountUpgradesStateListener { get { return UIMatcher.uIMatchers[307]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableStateListener { get { return UIMatcher.uIMatchers[308]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeClass { get { return UIMatcher.uIMatchers[309]; } }
    /// <summary>
    /// GearDetailsConsumableUpgrade at 310 has its event listener at 313 and its state listener at
    /// 318. The Costs, IsAvailable and RequiredPlayerLevel entries in between push the listener
    /// five and then eight slots past the base.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgrade { get { return UIMatcher.uIMatchers[310]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeCosts { get { return UIMatcher.uIMatchers[311]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeCostsStateListener { get { return UIMatcher.uIMatchers[312]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeEventListener { get { return UIMatcher.uIMatchers[313]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeIsAvailable { get { return UIMatcher.uIMatchers[314]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeIsAvailableStateListener { get { return UIMatcher.uIMatchers[315]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeRequiredPlayerLevel { get { return UIMatcher.uIMatchers[316]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeRequiredPlayerLevelStateListener { get { return UIMatcher.uIMatchers[317]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeStateListener { get { return UIMatcher.uIMatchers[318]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeUnlocked { get { return UIMatcher.uIMatchers[319]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsConsumableUpgradeUnlockedStateListener { get { return UIMatcher.uIMatchers[320]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsSelectedConsumable { get { return UIMatcher.uIMatchers[321]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsSelectedConsumableStateListener { get { return UIMatcher.uIMatchers[322]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsSlot { get { return UIMatcher.uIMatchers[323]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsSlotEventListener { get { return UIMatcher.uIMatchers[324]; } }
    /// <summary>
    /// GearDetailsUI at 325 and its unique state listener at 326 are adjacent again.
    /// GearDetailsUpgradeSelected repeats that shape at 327 and 328.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsUI { get { return UIMatcher.uIMatchers[325]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsUIUniqueStateListener { get { return UIMatcher.uIMatchers[326]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsUpgradeSelected { get { return UIMatcher.uIMatchers[327]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GearDetailsUpgradeSelectedUniqueStateListener { get { return UIMatcher.uIMatchers[328]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GemPurchaseProductEventListener { get { return UIMatcher.uIMatchers[329]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GemPurchaseProductStateListener { get { return UIMatcher.uIMatchers[330]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GemStateListener { get { return UIMatcher.uIMatchers[331]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GetMapInfoCommandGroupEventListener { get { return UIMatcher.uIMatchers[332]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GetMapInfoResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[333]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldPackageBalanceValuesStateListener { get { return UIMatcher.uIMatchers[334]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldPackageItem { get { return UIMatcher.uIMatchers[335]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldPurchaseProductEventListener { get { return UIMatcher.uIMatchers[336]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldPurchaseProductStateListener { get { return UIMatcher.uIMatchers[337]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldShopMenuUI { get { return UIMatcher.uIMatchers[338]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldShopMenuUIUniqueStateListener { get { return UIMatcher.uIMatchers[339]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GoldStateListener { get { return UIMatcher.uIMatchers[340]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GridLockedStateListener { get { return UIMatcher.uIMatchers[341]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GridMovableStateListener { get { return UIMatcher.uIMatchers[342]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GridRotatableStateListener { get { return UIMatcher.uIMatchers[343]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GridSizeStateListener { get { return UIMatcher.uIMatchers[344]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GrowingFinishedStateListener { get { return UIMatcher.uIMatchers[345]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GrowingStateStateListener { get { return UIMatcher.uIMatchers[346]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GrownStateStateListener { get { return UIMatcher.uIMatchers[347]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GuideStepStartupUniqueStateListener { get { return UIMatcher.uIMatchers[348]; } }
    public static Entitas.IAllOfMatcher<UIEntity> GuideStepUniqueStateListener { get { return UIMatcher.uIMatchers[349]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HarvestableEventListener { get { return UIMatcher.uIMatchers[350]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HarvestableStateListener { get { return UIMatcher.uIMatchers[351]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HasNextKillGoalLevel { get { return UIMatcher.uIMatchers[352]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HasNextKillGoalLevelStateListener { get { return UIMatcher.uIMatchers[353]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HealthBarEventListener { get { return UIMatcher.uIMatchers[354]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HealthBarStateListener { get { return UIMatcher.uIMatchers[355]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HealthBarWithNotFullHealthAddedOrRemovedEventListener { get { return UIMatcher.uIMatchers[356]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HealthStateListener { get { return UIMatcher.uIMatchers[357]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HeightStateListener { get { return UIMatcher.uIMatchers[358]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HiddenStateListener { get { return UIMatcher.uIMatchers[359]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HitboxEventListener { get { return UIMatcher.uIMatchers[360]; } }
    public static Entitas.IAllOfMatcher<UIEntity> HitboxStateListener { get { return UIMatcher.uIMatchers[361]; } }
    /// <summary>
    /// Id is the shortest name in the class and still follows the same rule: slot 362, read
    /// directly, nothing cached.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Id { get { return UIMatcher.uIMatchers[362]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InAppPurchaseProductShopDataStateListener { get { return UIMatcher.uIMatchers[363]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InAppPurchaseProductStateListener { get { return UIMatcher.uIMatchers[364]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InAppPurchaseStoreDataStateListener { get { return UIMatcher.uIMatchers[365]; } }
    public static Entitas.IAllOfMatcher<UIEntity> IncomeForBuildingInfo { get { return UIMatcher.uIMatchers[366]; } }
    public static Entitas.IAllOfMatcher<UIEntity> IncomeForBuildingInfoUniqueStateListener { get { return UIMatcher.uIMatchers[367]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InDangerStateListener { get { return UIMatcher.uIMatchers[368]; } }
    /// <summary>
    /// InitialDayHasBeenSet at 369 and InProcessForFinishMission at 370 have no listener partner
    /// anywhere in this run.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> InitialDayHasBeenSet { get { return UIMatcher.uIMatchers[369]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InProcessForFinishMission { get { return UIMatcher.uIMatchers[370]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InputColliderEventListener { get { return UIMatcher.uIMatchers[371]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InputColliderStateListener { get { return UIMatcher.uIMatchers[372]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InSurvivorMovementMode { get { return UIMatcher.uIMatchers[373]; } }
    public static Entitas.IAllOfMatcher<UIEntity> InSurvivorMovementModeUniqueStateListener { get { return UIMatcher.uIMatchers[374]; } }
    public static Entitas.IAllOfMatcher<UIEntity> JoinMapCommandGroupEventListener { get { return UIMatcher.uIMatchers[375]; } }
    public static Entitas.IAllOfMatcher<UIEntity> JoinMapResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[376]; } }
    public static Entitas.IAllOfMatcher<UIEntity> JumpAttackStateListener { get { return UIMatcher.uIMatchers[377]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KilledOnMissionStateListener { get { return UIMatcher.uIMatchers[378]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KilledUnitCountUniqueStateListener { get { return UIMatcher.uIMatchers[379]; } }
    /// <summary>
    /// The kill-goal entries from 380 to 395 mostly pair a base with its state listener in the next
    /// slot. For example, KillGoalChestLevel is at 380 and its listener at 381.
    /// KillGoalLootLevelUniqueStateListener at 390 is the exception, with no base matcher of its
    /// own.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalChestLevel { get { return UIMatcher.uIMatchers[380]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalChestLevelStateListener { get { return UIMatcher.uIMatchers[381]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalGoldIncrease { get { return UIMatcher.uIMatchers[382]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalGoldIncreaseStateListener { get { return UIMatcher.uIMatchers[383]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalGoldReward { get { return UIMatcher.uIMatchers[384]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalGoldRewardStateListener { get { return UIMatcher.uIMatchers[385]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalInfo { get { return UIMatcher.uIMatchers[386]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalInfoUniqueStateListener { get { return UIMatcher.uIMatchers[387]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalInitialKillCount { get { return UIMatcher.uIMatchers[388]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalInitialKillCountStateListener { get { return UIMatcher.uIMatchers[389]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalLootLevelUniqueStateListener { get { return UIMatcher.uIMatchers[390]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalReachedNextLevel { get { return UIMatcher.uIMatchers[391]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalReachedNextLevelStateListener { get { return UIMatcher.uIMatchers[392]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[393]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalWindow { get { return UIMatcher.uIMatchers[394]; } }
    public static Entitas.IAllOfMatcher<UIEntity> KillGoalWindowUniqueStateListener { get { return UIMatcher.uIMatchers[395]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LastSeenPublicVillageInfoStateListener { get { return UIMatcher.uIMatchers[396]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardEntryEventListener { get { return UIMatcher.uIMatchers[397]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardEntryStateListener { get { return UIMatcher.uIMatchers[398]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardInvalidShortCodeStateListener { get { return UIMatcher.uIMatchers[399]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardNotSocialStateListener { get { return UIMatcher.uIMatchers[400]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardStateListener { get { return UIMatcher.uIMatchers[401]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardUpdateRequestGroupEventListener { get { return UIMatcher.uIMatchers[402]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LeaderboardUpdateRequestStateListener { get { return UIMatcher.uIMatchers[403]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LevelStateListener { get { return UIMatcher.uIMatchers[404]; } }
    /// <summary>
    /// LevelUpSurvivorCommandGroupEventListener at 405 and its response counterpart at 406 follow
    /// the command-then-response order. That order also appears at 220 and 222, and at 375 and 376.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> LevelUpSurvivorCommandGroupEventListener { get { return UIMatcher.uIMatchers[405]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LevelUpSurvivorResponseCommandGroupEventListener { get { return UIMatcher.uIMatchers[406]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LiftedEventListener { get { return UIMatcher.uIMatchers[407]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LiftedStateListener { get { return UIMatcher.uIMatchers[408]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LightAreaEventListener { get { return UIMatcher.uIMatchers[409]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LightAreaStateListener { get { return UIMatcher.uIMatchers[410]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadedPlayerUniqueStateListener { get { return UIMatcher.uIMatchers[411]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingBundles { get { return UIMatcher.uIMatchers[412]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingBundlesUniqueStateListener { get { return UIMatcher.uIMatchers[413]; } }
    /// <summary>
    /// LoadingProcessCompleted at 414 comes before LoadingProcess at 416. The state listener for
    /// LoadingProcess does not sit beside it but at 420, four slots later, after the progress pair
    /// at 418 and 419.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcessCompleted { get { return UIMatcher.uIMatchers[414]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcessCompletedUniqueStateListener { get { return UIMatcher.uIMatchers[415]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcess { get { return UIMatcher.uIMatchers[416]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcessEventListener { get { return UIMatcher.uIMatchers[417]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcessProgress { get { return UIMatcher.uIMatchers[418]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcessProgressUniqueStateListener { get { return UIMatcher.uIMatchers[419]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProcessUniqueStateListener { get { return UIMatcher.uIMatchers[420]; } }
    /// <summary>
    /// LoadingProgressBarTotalProgress at 421 and its listener at 422 come before LoadingProgress
    /// at 423. The longer, prefixed name again precedes the shorter one.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProgressBarTotalProgress { get { return UIMatcher.uIMatchers[421]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProgressBarTotalProgressUniqueStateListener { get { return UIMatcher.uIMatchers[422]; } }
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProgress { get { return UIMatcher.uIMatchers[423]; } }
    /// <summary>
    /// As the highest index, 424 sets the array's minimum length at 425. With a shorter array this
    /// getter throws IndexOutOfRangeException when read, while getters with lower indices can still
    /// succeed. If the array has 212 or fewer elements, every getter in the class throws.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> LoadingProgressDone { get { return UIMatcher.uIMatchers[424]; } }
}
