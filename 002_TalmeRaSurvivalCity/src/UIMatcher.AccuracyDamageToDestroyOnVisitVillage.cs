public sealed partial class UIMatcher {

    /// <summary>
    /// Reads slot 0 of the shared static uIMatchers array and returns it as is, with no allocation
    /// or matcher building at access time. Every property below works the same way with its own
    /// fixed index, so the value a caller gets depends only on what that array holds at the moment
    /// of the read. A read that runs before the array is filled sees whatever the slot holds at
    /// that time.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> AccuracyDamageStateListener { get { return uIMatchers[0]; } }
    /// <summary>
    /// The getter reads the array again on every call and keeps nothing of its own. If slot 1 were
    /// ever reassigned, later reads would return the new matcher, while callers that had already
    /// stored the old one would keep it.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> AccuracyProjectileHitStateListener { get { return uIMatchers[1]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AccuracyProjectileStateListener { get { return uIMatchers[2]; } }
    /// <summary>
    /// In Entitas an all-of matcher accepts only entities that carry every component in its set.
    /// This one is typed for UIEntity, so it can filter entities of the UI context and no other
    /// context's entity type.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ActiveLocalNotification { get { return uIMatchers[3]; } }
    /// <summary>
    /// Matchers that differ only by suffix, such as the EventListener and StateListener forms, read
    /// different indices (4 and 5 here), so they are separate slots of the array rather than one
    /// shared matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ActiveMissionEventListener { get { return uIMatchers[4]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ActiveMissionStateListener { get { return uIMatchers[5]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ActiveSurvivorStateListener { get { return uIMatchers[6]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ActiveWeatherUniqueStateListener { get { return uIMatchers[7]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AdrenalineCurrentStateListener { get { return uIMatchers[8]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AdrenalineFullStateListener { get { return uIMatchers[9]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AdrenalineMaxStateListener { get { return uIMatchers[10]; } }
    /// <summary>
    /// Each index from 0 to 211 appears on exactly one property in this class, so no two of these
    /// properties read the same slot. A new property needs an index no other property uses, or two
    /// names would return the same array element.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> AffordableStateListener { get { return uIMatchers[11]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AimTargetStateListener { get { return uIMatchers[12]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AmmoConsumptionUniqueStateListener { get { return uIMatchers[13]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AmmoPerNightStateListener { get { return uIMatchers[14]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AmmoStateListener { get { return uIMatchers[15]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AngryStateListener { get { return uIMatchers[16]; } }
    /// <summary>
    /// This property and its UniqueStateListener counterpart on the next line read adjacent slots
    /// 17 and 18. The pairing exists only in the names; nothing in the getters links the two.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> AnyConsumableEmptyAndPurchasable { get { return uIMatchers[17]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AnyConsumableEmptyAndPurchasableUniqueStateListener { get { return uIMatchers[18]; } }
    /// <summary>
    /// Because the result is typed as IAllOfMatcher, a caller can narrow it further through the
    /// Entitas AnyOf and NoneOf calls. The slot in the array is not changed by that.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Assignable { get { return uIMatchers[19]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignableStateListener { get { return uIMatchers[20]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignedSurvivorBeingDraggedInfo { get { return uIMatchers[21]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignedSurvivorInfo { get { return uIMatchers[22]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignedSurvivorInfoEventListener { get { return uIMatchers[23]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignedSurvivorInfoStateListener { get { return uIMatchers[24]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignNewSurvivorCommandGroupEventListener { get { return uIMatchers[25]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignNewSurvivorInfo { get { return uIMatchers[26]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignSurvivorInfo { get { return uIMatchers[27]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignSurvivorInfoUniqueStateListener { get { return uIMatchers[28]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignSurvivorUI { get { return uIMatchers[29]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AssignSurvivorUIUniqueStateListener { get { return uIMatchers[30]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AtInvalidDropPositionStateListener { get { return uIMatchers[31]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AttackRangeEventListener { get { return uIMatchers[32]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AttackRangeStateListener { get { return uIMatchers[33]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AutoDefendUniqueStateListener { get { return uIMatchers[34]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AvailableForNightStateListener { get { return uIMatchers[35]; } }
    public static Entitas.IAllOfMatcher<UIEntity> AvailableMissionStateListener { get { return uIMatchers[36]; } }
    /// <summary>
    /// BeingDragged and BeingDraggedStateListener read slots 37 and 38. Code that asks for one must
    /// name it exactly, because the getters do no lookup by name at run time.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> BeingDragged { get { return uIMatchers[37]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BeingDraggedStateListener { get { return uIMatchers[38]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BeingGatheredEventListener { get { return uIMatchers[39]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BeingGatheredStateListener { get { return uIMatchers[40]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BoundsEventListener { get { return uIMatchers[41]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BoundsStateListener { get { return uIMatchers[42]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingBalanceValuesEventListener { get { return uIMatchers[43]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingBalanceValuesStateListener { get { return uIMatchers[44]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingEventListener { get { return uIMatchers[45]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingGroupStateListener { get { return uIMatchers[46]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingMaxCountStateListener { get { return uIMatchers[47]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingPrototypeEventListener { get { return uIMatchers[48]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingPrototypeStateListener { get { return uIMatchers[49]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingStateListener { get { return uIMatchers[50]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingTemplateStateListener { get { return uIMatchers[51]; } }
    /// <summary>
    /// Slot 52 is returned by reference. Anything a caller does to the matcher object it receives
    /// is seen by every other caller of BuildingUIOffset, since all of them get the same array
    /// element.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> BuildingUIOffset { get { return uIMatchers[52]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildingUIOffsetStateListener { get { return uIMatchers[53]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuCategoryItem { get { return uIMatchers[54]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuCategoryItemEventListener { get { return uIMatchers[55]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuCategoryItemStateListener { get { return uIMatchers[56]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuItemSelected { get { return uIMatchers[57]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuItemSelectedStateListener { get { return uIMatchers[58]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuLastSelectedCategory { get { return uIMatchers[59]; } }
    /// <summary>
    /// BuildMenuUI at slot 60 and BuildMenuUIUniqueStateListener at slot 61 are plain static reads.
    /// Getting one never touches the other, and neither getter looks at any entity or context.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuUI { get { return uIMatchers[60]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuildMenuUIUniqueStateListener { get { return uIMatchers[61]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyConsumableAmount { get { return uIMatchers[62]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyConsumableAmountStateListener { get { return uIMatchers[63]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyConsumableCommandGroupEventListener { get { return uIMatchers[64]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyConsumableCosts { get { return uIMatchers[65]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyConsumableUI { get { return uIMatchers[66]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyCurrencyInfo { get { return uIMatchers[67]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyCurrencyInfoUniqueStateListener { get { return uIMatchers[68]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyCurrencyUI { get { return uIMatchers[69]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyCurrencyUIUniqueStateListener { get { return uIMatchers[70]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyDailyOfferCommandGroupEventListener { get { return uIMatchers[71]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyDailyOfferResponseCommandGroupEventListener { get { return uIMatchers[72]; } }
    /// <summary>
    /// Slot 73 for BuyGoldPackageMessage, next to its GroupEventListener at slot 74. The listener
    /// form is only the following index in the array, not a matcher built from this one.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> BuyGoldPackageMessage { get { return uIMatchers[73]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyGoldPackageMessageGroupEventListener { get { return uIMatchers[74]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyGoodsMessage { get { return uIMatchers[75]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyGoodsMessageGroupEventListener { get { return uIMatchers[76]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyGoodsResponseCommandGroupEventListener { get { return uIMatchers[77]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyMercenaryCommandGroupEventListener { get { return uIMatchers[78]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyResourcesForBuildingResponseCommandGroupEventListener { get { return uIMatchers[79]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyResourcesInfo { get { return uIMatchers[80]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyResourcesInfoUniqueStateListener { get { return uIMatchers[81]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyResourcesUI { get { return uIMatchers[82]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyResourcesUIUniqueStateListener { get { return uIMatchers[83]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyShopLootCaseCommandGroupEventListener { get { return uIMatchers[84]; } }
    public static Entitas.IAllOfMatcher<UIEntity> BuyShopLootCaseResponseCommandGroupEventListener { get { return uIMatchers[85]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CanAffordNightRestartStateListener { get { return uIMatchers[86]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CancelMissionCommandGroupEventListener { get { return uIMatchers[87]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CancelMissionInfo { get { return uIMatchers[88]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CancelMissionUI { get { return uIMatchers[89]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CancelMissionUIUniqueStateListener { get { return uIMatchers[90]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ChargedAttackStateListener { get { return uIMatchers[91]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ChargedStateStateListener { get { return uIMatchers[92]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ChargingStateStateListener { get { return uIMatchers[93]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimDailyLoginRewardCommandGroupEventListener { get { return uIMatchers[94]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimDailyLoginRewardResponseCommandGroupEventListener { get { return uIMatchers[95]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimMapRewardCommandGroupEventListener { get { return uIMatchers[96]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimPlayerDisplayNameCommandGroupEventListener { get { return uIMatchers[97]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimPlayerDisplayNameResponseCommandGroupEventListener { get { return uIMatchers[98]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimPlayerLevelRewardCommandGroupEventListener { get { return uIMatchers[99]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimPlayerLevelRewardResponseCommandGroupEventListener { get { return uIMatchers[100]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimPlayerMilestoneRewardCommandGroupEventListener { get { return uIMatchers[101]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ClaimPlayerMilestoneRewardResponseCommandGroupEventListener { get { return uIMatchers[102]; } }
    /// <summary>
    /// From this property on, the indices pass 100, but the pattern stays the same: a property's
    /// slot number is its position in this list counted from zero, so CollectableResourceInfo is
    /// entry 104 in the list and reads slot 103.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> CollectableResourceInfo { get { return uIMatchers[103]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CollectableResourceInfoGroupEventListener { get { return uIMatchers[104]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CollectKillGoalRewardCommandGroupEventListener { get { return uIMatchers[105]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ColliderEventListener { get { return uIMatchers[106]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ColliderStateListener { get { return uIMatchers[107]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmBuildingPurchaseCommandGroupEventListener { get { return uIMatchers[108]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmBuildingUpgradeCommandGroupEventListener { get { return uIMatchers[109]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmHarvestCommandGroupEventListener { get { return uIMatchers[110]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmInstantBuildingPurchaseCommandGroupEventListener { get { return uIMatchers[111]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmInstantBuildingUpgradeCommandGroupEventListener { get { return uIMatchers[112]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseDailyOfferInfos { get { return uIMatchers[113]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseDailyOfferInfosStateListener { get { return uIMatchers[114]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseGoldPackageInfos { get { return uIMatchers[115]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseGoldPackageInfosStateListener { get { return uIMatchers[116]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseLootCaseInfos { get { return uIMatchers[117]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseLootCaseInfosStateListener { get { return uIMatchers[118]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseMercenaryInfos { get { return uIMatchers[119]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseMercenaryInfosStateListener { get { return uIMatchers[120]; } }
    /// <summary>
    /// ConfirmPurchaseUI reads slot 121 and ConfirmPurchaseUIInfo reads slot 122, even though one
    /// name starts with the other. The index follows the order of the properties in this list, not
    /// any rule about their names.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseUI { get { return uIMatchers[121]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseUIInfo { get { return uIMatchers[122]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseUIInfoUniqueStateListener { get { return uIMatchers[123]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConfirmPurchaseUIUniqueStateListener { get { return uIMatchers[124]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConstructionEventListener { get { return uIMatchers[125]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConstructionFinishedStateListener { get { return uIMatchers[126]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConstructionGroupEventListener { get { return uIMatchers[127]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConstructionPausedStateListener { get { return uIMatchers[128]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConstructionStateListener { get { return uIMatchers[129]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableAmountStateListener { get { return uIMatchers[130]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableEquippedInSlotEventListener { get { return uIMatchers[131]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableEquippedInSlotStateListener { get { return uIMatchers[132]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableEquippedInSlotTargetListener { get { return uIMatchers[133]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableEventListener { get { return uIMatchers[134]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableMaxAmountStateListener { get { return uIMatchers[135]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableNightPurchaseCostsStateListener { get { return uIMatchers[136]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableSelected { get { return uIMatchers[137]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableSelectedUniqueStateListener { get { return uIMatchers[138]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableSlotEventListener { get { return uIMatchers[139]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableSlotStateListener { get { return uIMatchers[140]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableStateListener { get { return uIMatchers[141]; } }
    /// <summary>
    /// Slot 142. Like all these members it is static, so it is read through the class name
    /// UIMatcher and not through an instance.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableUI { get { return uIMatchers[142]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableUIEventListener { get { return uIMatchers[143]; } }
    public static Entitas.IAllOfMatcher<UIEntity> ConsumableUIStateListener { get { return uIMatchers[144]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CorrespondingBuilding { get { return uIMatchers[145]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CostsForBuildingInfo { get { return uIMatchers[146]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CostsForBuildingInfoUniqueStateListener { get { return uIMatchers[147]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CostsResponseCommandGroupEventListener { get { return uIMatchers[148]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CostsStateListener { get { return uIMatchers[149]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CritDamageStateListener { get { return uIMatchers[150]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CriticalHitAndDamageGroupEventListener { get { return uIMatchers[151]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CritProjectileHitStateListener { get { return uIMatchers[152]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CritProjectileStateListener { get { return uIMatchers[153]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrencyShopItemEventListener { get { return uIMatchers[154]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrencyShopItemStateListener { get { return uIMatchers[155]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentCooldownStateListener { get { return uIMatchers[156]; } }
    /// <summary>
    /// CurrentLanguage and CurrentLanguageUniqueStateListener read slots 157 and 158. A caller that
    /// wants to react to language changes and also to the language entity itself has to ask for
    /// both properties separately.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> CurrentLanguage { get { return uIMatchers[157]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentLanguageUniqueStateListener { get { return uIMatchers[158]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentlyLoadingBundle { get { return uIMatchers[159]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentlyLoadingBundleProgress { get { return uIMatchers[160]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentlyLoadingBundleProgressStateListener { get { return uIMatchers[161]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentlyLoadingBundleStateListener { get { return uIMatchers[162]; } }
    public static Entitas.IAllOfMatcher<UIEntity> CurrentWeaponUpgradeLevelStateListener { get { return uIMatchers[163]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardAlreadyCollected { get { return uIMatchers[164]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardAlreadyCollectedStateListener { get { return uIMatchers[165]; } }
    /// <summary>
    /// DailyLoginReward reads slot 166, after DailyLoginRewardAlreadyCollected at 164 and its
    /// StateListener at 165, so names that share a prefix do not all sit side by side in index
    /// order. When you look up which slot backs a name, read it from the property and do not work
    /// it out from the name.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginReward { get { return uIMatchers[166]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardCurrentIndex { get { return uIMatchers[167]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardDisplayId { get { return uIMatchers[168]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardDisplayIdStateListener { get { return uIMatchers[169]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardEventListener { get { return uIMatchers[170]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIndex { get { return uIMatchers[171]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIndexStateListener { get { return uIMatchers[172]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIsBag { get { return uIMatchers[173]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIsBagStateListener { get { return uIMatchers[174]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIsLoot { get { return uIMatchers[175]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIsLootStateListener { get { return uIMatchers[176]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIsOutstanding { get { return uIMatchers[177]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardIsOutstandingStateListener { get { return uIMatchers[178]; } }
    /// <summary>
    /// Slot 179 belongs to DailyLoginRewardNotCollectable and slot 180 to its StateListener. They
    /// are two separate matchers, so code watching one will not pick up entities matched only by
    /// the other.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardNotCollectable { get { return uIMatchers[179]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardNotCollectableStateListener { get { return uIMatchers[180]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardTimeUntilNextDay { get { return uIMatchers[181]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardTimeUntilNextDayStateListener { get { return uIMatchers[182]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyLoginRewardWindow { get { return uIMatchers[183]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOffer { get { return uIMatchers[184]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferDay { get { return uIMatchers[185]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferDayStateListener { get { return uIMatchers[186]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferRedeemed { get { return uIMatchers[187]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferRedeemedStateListener { get { return uIMatchers[188]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferSlot { get { return uIMatchers[189]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferSlotEventListener { get { return uIMatchers[190]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferSlotStateListener { get { return uIMatchers[191]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferStateListener { get { return uIMatchers[192]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferUnavailable { get { return uIMatchers[193]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DailyOfferUnavailableStateListener { get { return uIMatchers[194]; } }
    /// <summary>
    /// DamageTargetListener at slot 195 has no plain DamageTarget partner in this list. That is a
    /// sign that not every listener property has a matching component property right next to it by
    /// index.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DamageTargetListener { get { return uIMatchers[195]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DateUniqueStateListener { get { return uIMatchers[196]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DayPreparationUI { get { return uIMatchers[197]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DayPreparationUIUniqueStateListener { get { return uIMatchers[198]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DayUniqueStateListener { get { return uIMatchers[199]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DayWeatherUniqueStateListener { get { return uIMatchers[200]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DeadStateListener { get { return uIMatchers[201]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DeclinedSocialConnect { get { return uIMatchers[202]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DefeatCommandGroupEventListener { get { return uIMatchers[203]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DefeatResponseCommandGroupEventListener { get { return uIMatchers[204]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DefeatUniqueStateListener { get { return uIMatchers[205]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DelayedProjectileHitEventListener { get { return uIMatchers[206]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DelayedProjectileHitStateListener { get { return uIMatchers[207]; } }
    public static Entitas.IAllOfMatcher<UIEntity> DelayedShotFiredSingleGroupEventListener { get { return uIMatchers[208]; } }
    /// <summary>
    /// Dependency reads slot 209. Like every getter here it cannot fail for a reason of its own;
    /// the only run-time failures possible are those of the array read itself.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Dependency { get { return uIMatchers[209]; } }
    /// <summary>
    /// Destroy reads slot 210, one below the last property in this class.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Destroy { get { return uIMatchers[210]; } }
    /// <summary>
    /// Slot 211 is the highest index read in this class, so the array needs at least 212 elements.
    /// With fewer, reading DestroyOnVisitVillage throws an IndexOutOfRangeException when it is
    /// accessed, while the properties with lower indices can still read their slots.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> DestroyOnVisitVillage { get { return uIMatchers[211]; } }
}
