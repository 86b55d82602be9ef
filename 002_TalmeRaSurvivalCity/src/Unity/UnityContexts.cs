/*
 * Declares a set of public string constants on the UnityContexts class, alongside one private
 * static slot for a shared instance. The value of each constant is its own identifier spelled out
 * exactly, so callers get one compiler-checked spelling for each key instead of retyping the
 * literal. Besides the six Input, Tutorial and Action keys, every key starts with UI, and most UI
 * keys end in StateListener, TargetListener or SingleGroupEventListener. Instances of the class
 * can be passed wherever Entitas.IContexts is expected. Nothing here depends on call order: the
 * constants are fixed at compile time, and the static field stays null until code in the class
 * assigns it.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using ArgumentException = System.ArgumentException;
using Func = System.Func<object,object,object>;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity
{
    public partial class UnityContexts : Entitas.IContexts
    {
        /// <summary>
        /// Private and static, so there is one slot shared by every UnityContexts instance, and
        /// only members of this class can read or write it. With no initializer it starts as null,
        /// so any reader must treat null as meaning not yet assigned.
        /// </summary>
        static UnityContexts _sharedInstance;
        /// <summary>
        /// Every constant below follows one rule: its value is the identifier copied character for
        /// character, case included, so nameof(InputId) == InputId is true. Renaming a member
        /// without changing its text breaks that match. Changing the text changes the key that
        /// every user of the member sees.
        /// </summary>
        public const string InputId = "InputId";
        /// <summary>
        /// Because this is const, the string is copied into the compiled code of each assembly that
        /// reads it. If the text is edited here, assemblies built against the old value keep the
        /// old text until they are rebuilt.
        /// </summary>
        public const string InputSimulationTimeModifier = "InputSimulationTimeModifier";
        /// <summary>
        /// Const members are implicitly static, so this is read as UnityContexts.TutorialId without
        /// creating an instance. It can also appear where C# demands a compile-time constant, such
        /// as a switch case label or an attribute argument.
        /// </summary>
        public const string TutorialId = "TutorialId";
        /// <summary>
        /// ActionDependency and ActionId share the Action prefix but are separate strings. The
        /// string == operator compares ordinally and is case-sensitive, so a runtime value of
        /// "actionid" matches neither of them.
        /// </summary>
        public const string ActionDependency = "ActionDependency";
        public const string ActionId = "ActionId";
        /// <summary>
        /// The UI keys that start here are not in one alphabetical run. Declaration order has no
        /// meaning for const fields, so entries can be moved or inserted anywhere without changing
        /// any value.
        /// </summary>
        public const string UICorrespondingBuilding = "UICorrespondingBuilding";
        public const string UIBuildMenuCategoryItem = "UIBuildMenuCategoryItem";
        /// <summary>
        /// UIBuyConsumableUI, like UIConsumableUI on the next line, both starts and ends with UI.
        /// That trailing UI is part of the value, because each value copies its identifier exactly.
        /// </summary>
        public const string UIBuyConsumableUI = "UIBuyConsumableUI";
        public const string UIConsumableUI = "UIConsumableUI";
        /// <summary>
        /// UIDailyLoginRewardIndex has no suffix and is a separate value from
        /// UIDailyLoginRewardIndexStateListener, which is declared further down. The same pattern
        /// holds for UIDailyOfferSlot and UIDailyOfferSlotStateListener.
        /// </summary>
        public const string UIDailyLoginRewardIndex = "UIDailyLoginRewardIndex";
        public const string UIDailyOfferSlot = "UIDailyOfferSlot";
        public const string UIDependency = "UIDependency";
        public const string UIDragDroppableCoreInfo = "UIDragDroppableCoreInfo";
        public const string UIDragDroppableMetaInfo = "UIDragDroppableMetaInfo";
        /// <summary>
        /// UIDroppableElementValue begins with the whole text of UIDroppableElement. A StartsWith
        /// test on the shorter key therefore matches both, and only an equality test tells them
        /// apart.
        /// </summary>
        public const string UIDroppableElement = "UIDroppableElement";
        public const string UIDroppableElementValue = "UIDroppableElementValue";
        /// <summary>
        /// UIId is the shortest UI key here, at four characters. A string built from variables at
        /// runtime, for example a + b with a = "UI" and b = "Id", equals it under == even though it
        /// may be a different object from the interned literal. Value comparisons succeed, but
        /// ReferenceEquals may return false.
        /// </summary>
        public const string UIId = "UIId";
        public const string UIGearDetailsConsumableClass = "UIGearDetailsConsumableClass";
        public const string UIGearDetailsConsumableUpgradeClass = "UIGearDetailsConsumableUpgradeClass";
        public const string UIGearDetailsConsumableUpgrade = "UIGearDetailsConsumableUpgrade";
        public const string UIPurchase = "UIPurchase";
        /// <summary>
        /// This key and the three after it end in TargetListener, yet they are declared before the
        /// StateListener keys. The TargetListener suffix has 14 characters and StateListener has
        /// 13, so two keys built on the same stem with these two suffixes always differ in length
        /// by one and can never be equal.
        /// </summary>
        public const string UIRotateBuildingCommandTargetListener = "UIRotateBuildingCommandTargetListener";
        public const string UIMapLeaderboardEntryTargetListener = "UIMapLeaderboardEntryTargetListener";
        public const string UISurvivorBeingDraggedInfoTargetListener = "UISurvivorBeingDraggedInfoTargetListener";
        public const string UIUnperishedVillageOwnedByPlayerTargetListener = "UIUnperishedVillageOwnedByPlayerTargetListener";
        /// <summary>
        /// The four UILocalNotification...Target keys differ only in the word before Target:
        /// Construction, Day, Mission and UpgradeBuilding. A prefix test on UILocalNotification
        /// would match all four, while an equality test picks exactly one.
        /// </summary>
        public const string UILocalNotificationConstructionTarget = "UILocalNotificationConstructionTarget";
        public const string UILocalNotificationDayTarget = "UILocalNotificationDayTarget";
        public const string UILocalNotificationMissionTarget = "UILocalNotificationMissionTarget";
        public const string UILocalNotificationUpgradeBuildingTarget = "UILocalNotificationUpgradeBuildingTarget";
        public const string UIMapLeaderboard = "UIMapLeaderboard";
        public const string UIMapLeaderboardEntry = "UIMapLeaderboardEntry";
        /// <summary>
        /// UIPlayerSettingsBoolKey, FloatKey, IntKey and StringKey differ only in the type word.
        /// Each is a distinct value, so choosing the wrong member still compiles and quietly
        /// selects a different key.
        /// </summary>
        public const string UIPlayerSettingsBoolKey = "UIPlayerSettingsBoolKey";
        public const string UIPlayerSettingsFloatKey = "UIPlayerSettingsFloatKey";
        public const string UIPlayerSettingsIntKey = "UIPlayerSettingsIntKey";
        public const string UIPlayerSettingsStringKey = "UIPlayerSettingsStringKey";
        public const string UIShopMenuCategoryItem = "UIShopMenuCategoryItem";
        /// <summary>
        /// UIAssignedSurvivorBeingDraggedInfo and UISurvivorBeingDraggedInfo are separate keys. The
        /// second also has a TargetListener variant near the top and a StateListener variant near
        /// the end, and all of these are distinct values even though they share a stem.
        /// </summary>
        public const string UIAssignedSurvivorBeingDraggedInfo = "UIAssignedSurvivorBeingDraggedInfo";
        public const string UIAssignedSurvivorInfo = "UIAssignedSurvivorInfo";
        public const string UISurvivorDetailsWeaponBarItemTarget = "UISurvivorDetailsWeaponBarItemTarget";
        public const string UISurvivorBeingDraggedInfo = "UISurvivorBeingDraggedInfo";
        public const string UISurvivorInPanelSpot = "UISurvivorInPanelSpot";
        public const string UISurvivorPanelSpot = "UISurvivorPanelSpot";
        public const string UILockedNewSurvivorInfo = "UILockedNewSurvivorInfo";
        /// <summary>
        /// This is the last unsuffixed UI key before the StateListener keys begin.
        /// UIWeaponDetailsTypeCategoryMenuItemUI reappears near the end with a StateListener
        /// suffix, together with a separate Selected variant.
        /// </summary>
        public const string UIWeaponDetailsTypeCategoryMenuItemUI = "UIWeaponDetailsTypeCategoryMenuItemUI";
        /// <summary>
        /// From here nearly every key ends in StateListener, sorted roughly by stem, with a few
        /// TargetListener and SingleGroupEventListener keys placed among them. As a worked length,
        /// UIAmmoStateListener two lines down has 2 characters for UI, 4 for Ammo and 13 for
        /// StateListener, which makes 19.
        /// </summary>
        public const string UIAccuracyDamageStateListener = "UIAccuracyDamageStateListener";
        public const string UIAccuracyProjectileStateListener = "UIAccuracyProjectileStateListener";
        public const string UIAccuracyProjectileHitStateListener = "UIAccuracyProjectileHitStateListener";
        public const string UIActiveMissionStateListener = "UIActiveMissionStateListener";
        public const string UIActiveSurvivorStateListener = "UIActiveSurvivorStateListener";
        public const string UIAdrenalineCurrentStateListener = "UIAdrenalineCurrentStateListener";
        public const string UIAdrenalineFullStateListener = "UIAdrenalineFullStateListener";
        public const string UIAdrenalineMaxStateListener = "UIAdrenalineMaxStateListener";
        public const string UIAffordableStateListener = "UIAffordableStateListener";
        public const string UIAimTargetStateListener = "UIAimTargetStateListener";
        public const string UIAmmoStateListener = "UIAmmoStateListener";
        public const string UIAmmoPerNightStateListener = "UIAmmoPerNightStateListener";
        public const string UIAngryStateListener = "UIAngryStateListener";
        public const string UIAtInvalidDropPositionStateListener = "UIAtInvalidDropPositionStateListener";
        public const string UIAttackRangeStateListener = "UIAttackRangeStateListener";
        public const string UIAvailableForNightStateListener = "UIAvailableForNightStateListener";
        public const string UIAvailableMissionStateListener = "UIAvailableMissionStateListener";
        public const string UIBeingGatheredStateListener = "UIBeingGatheredStateListener";
        public const string UIBoundsStateListener = "UIBoundsStateListener";
        public const string UIBuildingStateListener = "UIBuildingStateListener";
        public const string UIBuildingGroupStateListener = "UIBuildingGroupStateListener";
        public const string UIBuildingPrototypeStateListener = "UIBuildingPrototypeStateListener";
        public const string UIBuildingTemplateStateListener = "UIBuildingTemplateStateListener";
        public const string UICanAffordNightRestartStateListener = "UICanAffordNightRestartStateListener";
        public const string UIChargedAttackStateListener = "UIChargedAttackStateListener";
        /// <summary>
        /// The doubled word in UIChargedStateStateListener, also found in the ChargingState,
        /// GrowingState, GrownState, RunningState and SurvivorSpotState keys, is part of the value.
        /// Dropping one State gives a string that no constant here holds.
        /// </summary>
        public const string UIChargedStateStateListener = "UIChargedStateStateListener";
        public const string UIChargingStateStateListener = "UIChargingStateStateListener";
        public const string UIColliderStateListener = "UIColliderStateListener";
        public const string UIConstructionStateListener = "UIConstructionStateListener";
        public const string UIConstructionFinishedStateListener = "UIConstructionFinishedStateListener";
        public const string UIConstructionPausedStateListener = "UIConstructionPausedStateListener";
        public const string UIConsumableAmountStateListener = "UIConsumableAmountStateListener";
        public const string UIConsumableStateListener = "UIConsumableStateListener";
        public const string UIConsumableEquippedInSlotStateListener = "UIConsumableEquippedInSlotStateListener";
        /// <summary>
        /// UIConsumableEquippedInSlot comes as both a StateListener and a TargetListener key on
        /// adjacent lines. Their suffixes have 13 and 14 characters, so the two values differ in
        /// length by one.
        /// </summary>
        public const string UIConsumableEquippedInSlotTargetListener = "UIConsumableEquippedInSlotTargetListener";
        public const string UIConsumableMaxAmountStateListener = "UIConsumableMaxAmountStateListener";
        public const string UIConsumableNightPurchaseCostsStateListener = "UIConsumableNightPurchaseCostsStateListener";
        public const string UIConsumableSlotStateListener = "UIConsumableSlotStateListener";
        public const string UICostsStateListener = "UICostsStateListener";
        public const string UICritDamageStateListener = "UICritDamageStateListener";
        public const string UICritProjectileStateListener = "UICritProjectileStateListener";
        public const string UICritProjectileHitStateListener = "UICritProjectileHitStateListener";
        public const string UICurrentCooldownStateListener = "UICurrentCooldownStateListener";
        public const string UICurrentWeaponUpgradeLevelStateListener = "UICurrentWeaponUpgradeLevelStateListener";
        /// <summary>
        /// UIDamageTargetListener has no StateListener counterpart in this class, unlike several
        /// TargetListener keys that sit beside a StateListener twin.
        /// </summary>
        public const string UIDamageTargetListener = "UIDamageTargetListener";
        public const string UIDeadStateListener = "UIDeadStateListener";
        public const string UIDelayedProjectileHitStateListener = "UIDelayedProjectileHitStateListener";
        /// <summary>
        /// This is one of the two keys ending in SingleGroupEventListener; the other is
        /// UIWeaponSingleGroupEventListener. Its length is 2 for UI, 16 for DelayedShotFired and 24
        /// for the suffix, which makes 42 characters.
        /// </summary>
        public const string UIDelayedShotFiredSingleGroupEventListener = "UIDelayedShotFiredSingleGroupEventListener";
        public const string UIDestroyStateListener = "UIDestroyStateListener";
        public const string UIDetectionRangeStateListener = "UIDetectionRangeStateListener";
        public const string UIEffectReadyStateListener = "UIEffectReadyStateListener";
        public const string UIEffectTriggerActiveStateListener = "UIEffectTriggerActiveStateListener";
        /// <summary>
        /// The stem of UIEffectTriggeredByTargetListener is TriggeredBy, not Trigger. A prefix test
        /// on UIEffectTrigger therefore matches this key along with the Active, Ready and Released
        /// StateListener keys around it.
        /// </summary>
        public const string UIEffectTriggeredByTargetListener = "UIEffectTriggeredByTargetListener";
        public const string UIEffectTriggerReadyStateListener = "UIEffectTriggerReadyStateListener";
        public const string UIEffectTriggerReleasedStateListener = "UIEffectTriggerReleasedStateListener";
        public const string UIEnrageStateListener = "UIEnrageStateListener";
        public const string UIEnragedStateListener = "UIEnragedStateListener";
        public const string UIEquippedByStateListener = "UIEquippedByStateListener";
        /// <summary>
        /// UIEquippedBy appears with both suffixes, as do, among others, StationedInSurvivorSpot,
        /// SurvivorIsConstructing, SurvivorIsGathering, SurvivorIsUpgrading and MapCountdown. Each
        /// such pair is two independent strings, and renaming one member leaves the other
        /// unchanged.
        /// </summary>
        public const string UIEquippedByTargetListener = "UIEquippedByTargetListener";
        public const string UIExperienceStateListener = "UIExperienceStateListener";
        public const string UIFlaggedToBeRemovedStateListener = "UIFlaggedToBeRemovedStateListener";
        public const string UIFocusStateListener = "UIFocusStateListener";
        public const string UIFoodStateListener = "UIFoodStateListener";
        public const string UIGatherableRequirementFulfilledStateListener = "UIGatherableRequirementFulfilledStateListener";
        public const string UIGatherResourceFinishedStateListener = "UIGatherResourceFinishedStateListener";
        public const string UIGatherResourcePausedStateListener = "UIGatherResourcePausedStateListener";
        public const string UIGemStateListener = "UIGemStateListener";
        public const string UIGoldStateListener = "UIGoldStateListener";
        public const string UIGridLockedStateListener = "UIGridLockedStateListener";
        public const string UIGridMovableStateListener = "UIGridMovableStateListener";
        public const string UIGridRotatableStateListener = "UIGridRotatableStateListener";
        public const string UIGridSizeStateListener = "UIGridSizeStateListener";
        public const string UIGrowingFinishedStateListener = "UIGrowingFinishedStateListener";
        public const string UIGrowingStateStateListener = "UIGrowingStateStateListener";
        public const string UIGrownStateStateListener = "UIGrownStateStateListener";
        public const string UIHarvestableStateListener = "UIHarvestableStateListener";
        public const string UIHealthBarStateListener = "UIHealthBarStateListener";
        public const string UIHealthStateListener = "UIHealthStateListener";
        public const string UIHeightStateListener = "UIHeightStateListener";
        public const string UIHiddenStateListener = "UIHiddenStateListener";
        public const string UIHitboxStateListener = "UIHitboxStateListener";
        public const string UIInDangerStateListener = "UIInDangerStateListener";
        public const string UIInputColliderStateListener = "UIInputColliderStateListener";
        public const string UIJumpAttackStateListener = "UIJumpAttackStateListener";
        public const string UIKilledOnMissionStateListener = "UIKilledOnMissionStateListener";
        public const string UILevelStateListener = "UILevelStateListener";
        public const string UILiftedStateListener = "UILiftedStateListener";
        public const string UILightAreaStateListener = "UILightAreaStateListener";
        /// <summary>
        /// The UIMax... keys have stems that match other keys, such as UIMaxAmmoStateListener and
        /// UIMaxAmmoStateListener's counterpart UIAmmoStateListener. Because Max follows UI, these
        /// keys sort away from their matching keys rather than beside them.
        /// </summary>
        public const string UIMaxAmmoStateListener = "UIMaxAmmoStateListener";
        public const string UIMaxExperienceStateListener = "UIMaxExperienceStateListener";
        public const string UIMaxFoodStateListener = "UIMaxFoodStateListener";
        public const string UIMaxHealthStateListener = "UIMaxHealthStateListener";
        public const string UIMaxMetalStateListener = "UIMaxMetalStateListener";
        public const string UIMaxStoneStateListener = "UIMaxStoneStateListener";
        public const string UIMaxWeaponPartsStateListener = "UIMaxWeaponPartsStateListener";
        public const string UIMaxWireStateListener = "UIMaxWireStateListener";
        public const string UIMaxWoodStateListener = "UIMaxWoodStateListener";
        public const string UIMetalStateListener = "UIMetalStateListener";
        public const string UIMissionStateListener = "UIMissionStateListener";
        public const string UIMissionFinishedStateListener = "UIMissionFinishedStateListener";
        public const string UIMissionRewardStateListener = "UIMissionRewardStateListener";
        public const string UIMissionSuccessfulStateListener = "UIMissionSuccessfulStateListener";
        public const string UIMoveDelayStateListener = "UIMoveDelayStateListener";
        public const string UINextPlayerMilestoneStateListener = "UINextPlayerMilestoneStateListener";
        public const string UINextUpgradeStateListener = "UINextUpgradeStateListener";
        public const string UIOnMissionStateListener = "UIOnMissionStateListener";
        public const string UIPartOfBuildingStateListener = "UIPartOfBuildingStateListener";
        public const string UIPendingPlayerMilestoneRewardStateListener = "UIPendingPlayerMilestoneRewardStateListener";
        public const string UIPlayerLongestStreakStateListener = "UIPlayerLongestStreakStateListener";
        public const string UIPlayerRunStateListener = "UIPlayerRunStateListener";
        public const string UIPlayerWeaponStateListener = "UIPlayerWeaponStateListener";
        public const string UIProjectileStateListener = "UIProjectileStateListener";
        public const string UIProjectileHitStateListener = "UIProjectileHitStateListener";
        public const string UIProjectileHitHeightStateListener = "UIProjectileHitHeightStateListener";
        public const string UIPurchasableStateListener = "UIPurchasableStateListener";
        /// <summary>
        /// Four UIRemaining...TimeStateListener keys share one shape and differ in the middle word:
        /// Construction, GatherResource, Mission and Upgrade. Referencing a member lets the
        /// compiler catch a misspelled name, whereas a retyped literal with a typo compiles and
        /// matches nothing.
        /// </summary>
        public const string UIRemainingConstructionTimeStateListener = "UIRemainingConstructionTimeStateListener";
        public const string UIRemainingGatherResourceTimeStateListener = "UIRemainingGatherResourceTimeStateListener";
        public const string UIRemainingMissionTimeStateListener = "UIRemainingMissionTimeStateListener";
        public const string UIRemainingUpgradeTimeStateListener = "UIRemainingUpgradeTimeStateListener";
        public const string UIRepairableStateListener = "UIRepairableStateListener";
        public const string UIRepairStateListener = "UIRepairStateListener";
        public const string UIResourceStateListener = "UIResourceStateListener";
        public const string UIRollStateListener = "UIRollStateListener";
        public const string UIRotatedStateListener = "UIRotatedStateListener";
        public const string UIRuinStateListener = "UIRuinStateListener";
        public const string UIRunningStateStateListener = "UIRunningStateStateListener";
        public const string UISelectedStateListener = "UISelectedStateListener";
        public const string UIShotFiredStateListener = "UIShotFiredStateListener";
        public const string UIStationedInSurvivorSpotStateListener = "UIStationedInSurvivorSpotStateListener";
        public const string UIStationedInSurvivorSpotTargetListener = "UIStationedInSurvivorSpotTargetListener";
        public const string UIStatusEffectResourceStateListener = "UIStatusEffectResourceStateListener";
        public const string UIStoneStateListener = "UIStoneStateListener";
        public const string UIStorageBuildingStateListener = "UIStorageBuildingStateListener";
        public const string UIStunnedStateListener = "UIStunnedStateListener";
        public const string UISurvivorCanMoveInSpotStateListener = "UISurvivorCanMoveInSpotStateListener";
        public const string UISurvivorStateListener = "UISurvivorStateListener";
        public const string UISurvivorCraftingStatStateListener = "UISurvivorCraftingStatStateListener";
        public const string UISurvivorExperienceGainStateListener = "UISurvivorExperienceGainStateListener";
        public const string UISurvivorEyesightStatStateListener = "UISurvivorEyesightStatStateListener";
        public const string UISurvivorFoodStatStateListener = "UISurvivorFoodStatStateListener";
        public const string UISurvivorIntelligenceStatStateListener = "UISurvivorIntelligenceStatStateListener";
        /// <summary>
        /// The three UISurvivorIs... stems (Constructing, Gathering, Upgrading) each come as a
        /// StateListener and TargetListener pair on adjacent lines, so six keys cover three stems.
        /// </summary>
        public const string UISurvivorIsConstructingStateListener = "UISurvivorIsConstructingStateListener";
        public const string UISurvivorIsConstructingTargetListener = "UISurvivorIsConstructingTargetListener";
        public const string UISurvivorIsGatheringStateListener = "UISurvivorIsGatheringStateListener";
        public const string UISurvivorIsGatheringTargetListener = "UISurvivorIsGatheringTargetListener";
        public const string UISurvivorIsUpgradingStateListener = "UISurvivorIsUpgradingStateListener";
        public const string UISurvivorIsUpgradingTargetListener = "UISurvivorIsUpgradingTargetListener";
        public const string UISurvivorLockedStateListener = "UISurvivorLockedStateListener";
        public const string UISurvivorMoraleStatStateListener = "UISurvivorMoraleStatStateListener";
        public const string UISurvivorSkillActivableStateListener = "UISurvivorSkillActivableStateListener";
        public const string UISurvivorSkillActivationPendingStateListener = "UISurvivorSkillActivationPendingStateListener";
        public const string UISurvivorSkillActiveStateListener = "UISurvivorSkillActiveStateListener";
        public const string UISurvivorSkillDurationStateListener = "UISurvivorSkillDurationStateListener";
        public const string UISurvivorSkillUnlockedStateListener = "UISurvivorSkillUnlockedStateListener";
        public const string UISurvivorSpeedStatStateListener = "UISurvivorSpeedStatStateListener";
        public const string UISurvivorSpotAttackRangeMultiplierStateListener = "UISurvivorSpotAttackRangeMultiplierStateListener";
        public const string UISurvivorSpotStateListener = "UISurvivorSpotStateListener";
        public const string UISurvivorSpotStateStateListener = "UISurvivorSpotStateStateListener";
        public const string UISurvivorStatusStateListener = "UISurvivorStatusStateListener";
        public const string UISurvivorTemplateStateListener = "UISurvivorTemplateStateListener";
        public const string UISurvivorTotalSkillDurationStateListener = "UISurvivorTotalSkillDurationStateListener";
        public const string UISurvivorUnlockedStateListener = "UISurvivorUnlockedStateListener";
        public const string UISurvivorWeaponStateListener = "UISurvivorWeaponStateListener";
        public const string UISurvivorWeaponsStatStateListener = "UISurvivorWeaponsStatStateListener";
        public const string UITargetStateListener = "UITargetStateListener";
        public const string UITotalCooldownStateListener = "UITotalCooldownStateListener";
        public const string UITotalMoveDelayStateListener = "UITotalMoveDelayStateListener";
        public const string UITotalWeaponUpgradeLevelStateListener = "UITotalWeaponUpgradeLevelStateListener";
        public const string UITransformStateListener = "UITransformStateListener";
        public const string UITriggerableAmountStateListener = "UITriggerableAmountStateListener";
        public const string UITriggerableInfiniteAmountStateListener = "UITriggerableInfiniteAmountStateListener";
        public const string UIUpgradableStateListener = "UIUpgradableStateListener";
        public const string UIUpgradeStateListener = "UIUpgradeStateListener";
        public const string UIUpgradeCostStateListener = "UIUpgradeCostStateListener";
        public const string UIUpgradeFinishedStateListener = "UIUpgradeFinishedStateListener";
        public const string UIUpgradePausedStateListener = "UIUpgradePausedStateListener";
        public const string UIVillageResourceConsumerStateListener = "UIVillageResourceConsumerStateListener";
        public const string UIWalkDirectionStateListener = "UIWalkDirectionStateListener";
        public const string UIWalkSpeedStateListener = "UIWalkSpeedStateListener";
        /// <summary>
        /// This is the second SingleGroupEventListener key. It has 2 characters for UI, 6 for
        /// Weapon and 24 for the suffix, 32 in all, and it is distinct from UIWeaponStateListener
        /// on the next line.
        /// </summary>
        public const string UIWeaponSingleGroupEventListener = "UIWeaponSingleGroupEventListener";
        public const string UIWeaponStateListener = "UIWeaponStateListener";
        public const string UIWeaponPartsStateListener = "UIWeaponPartsStateListener";
        public const string UIWeaponTemplateStateListener = "UIWeaponTemplateStateListener";
        public const string UIWeaponUpgradeCostsStateListener = "UIWeaponUpgradeCostsStateListener";
        public const string UIWeatherStateListener = "UIWeatherStateListener";
        public const string UIWireStateListener = "UIWireStateListener";
        public const string UIWoodStateListener = "UIWoodStateListener";
        /// <summary>
        /// A second run of StateListener keys starts here, beginning again near B. Keys such as
        /// UIBuildingBalanceValuesStateListener are not in the first run, so a search for a key by
        /// name must cover both runs.
        /// </summary>
        public const string UIBuildingBalanceValuesStateListener = "UIBuildingBalanceValuesStateListener";
        public const string UIBuildingMaxCountStateListener = "UIBuildingMaxCountStateListener";
        public const string UICurrencyShopItemStateListener = "UICurrencyShopItemStateListener";
        public const string UIDisplayNameStateListener = "UIDisplayNameStateListener";
        public const string UIGemPurchaseProductStateListener = "UIGemPurchaseProductStateListener";
        public const string UIGoldPackageBalanceValuesStateListener = "UIGoldPackageBalanceValuesStateListener";
        public const string UIGoldPurchaseProductStateListener = "UIGoldPurchaseProductStateListener";
        public const string UIInAppPurchaseProductStateListener = "UIInAppPurchaseProductStateListener";
        public const string UIInAppPurchaseProductShopDataStateListener = "UIInAppPurchaseProductShopDataStateListener";
        public const string UIInAppPurchaseStoreDataStateListener = "UIInAppPurchaseStoreDataStateListener";
        /// <summary>
        /// UILeaderboard, UILeaderboardEntry, UILeaderboardInvalidShortCode, UILeaderboardNotSocial
        /// and UILeaderboardUpdateRequest share the UILeaderboard prefix. UIPlayerLeaderboardEntry
        /// and the UIMapLeaderboard keys do not, so a prefix test on UILeaderboard leaves those
        /// out.
        /// </summary>
        public const string UILastSeenPublicVillageInfoStateListener = "UILastSeenPublicVillageInfoStateListener";
        public const string UILeaderboardStateListener = "UILeaderboardStateListener";
        public const string UILeaderboardEntryStateListener = "UILeaderboardEntryStateListener";
        public const string UILeaderboardInvalidShortCodeStateListener = "UILeaderboardInvalidShortCodeStateListener";
        public const string UILeaderboardNotSocialStateListener = "UILeaderboardNotSocialStateListener";
        public const string UILeaderboardUpdateRequestStateListener = "UILeaderboardUpdateRequestStateListener";
        public const string UIMapCountdownStateListener = "UIMapCountdownStateListener";
        /// <summary>
        /// UIMapCountdownTargetListener sits between its StateListener twin and
        /// UIMapCountdownOwnerStateListener. Owner belongs to the stem, so that third key is a
        /// different stem rather than another suffix on MapCountdown.
        /// </summary>
        public const string UIMapCountdownTargetListener = "UIMapCountdownTargetListener";
        public const string UIMapCountdownOwnerStateListener = "UIMapCountdownOwnerStateListener";
        public const string UIMapIdStateListener = "UIMapIdStateListener";
        public const string UIMapRewardsClaimedStateListener = "UIMapRewardsClaimedStateListener";
        public const string UIMapRewardsStateListener = "UIMapRewardsStateListener";
        public const string UIMapWinnerStateListener = "UIMapWinnerStateListener";
        public const string UIMostCurrentMapOfPlayerStateListener = "UIMostCurrentMapOfPlayerStateListener";
        public const string UIPartOfMapStateListener = "UIPartOfMapStateListener";
        public const string UIPastMapOfPlayerStateListener = "UIPastMapOfPlayerStateListener";
        public const string UIPlayerStateListener = "UIPlayerStateListener";
        public const string UIPlayerLeaderboardEntryStateListener = "UIPlayerLeaderboardEntryStateListener";
        public const string UIPublicPlayerInfoStateListener = "UIPublicPlayerInfoStateListener";
        public const string UIPublicVillageInfoStateListener = "UIPublicVillageInfoStateListener";
        public const string UISurvivorAvailableConfigStateListener = "UISurvivorAvailableConfigStateListener";
        public const string UISurvivorAvailableMaxExperienceConfigStateListener = "UISurvivorAvailableMaxExperienceConfigStateListener";
        public const string UISurvivorAvailableMaxLevelConfigStateListener = "UISurvivorAvailableMaxLevelConfigStateListener";
        public const string UISurvivorBalanceValuesStateListener = "UISurvivorBalanceValuesStateListener";
        public const string UISurvivorStartMenuItemStateListener = "UISurvivorStartMenuItemStateListener";
        public const string UIVillageIdStateListener = "UIVillageIdStateListener";
        public const string UIVillageOfMapStateListener = "UIVillageOfMapStateListener";
        public const string UIVillageOwnedByPlayerStateListener = "UIVillageOwnedByPlayerStateListener";
        public const string UIVillagePerishedStateListener = "UIVillagePerishedStateListener";
        public const string UIWinnerOfMapStateListener = "UIWinnerOfMapStateListener";
        public const string UINightExperienceStateListener = "UINightExperienceStateListener";
        /// <summary>
        /// A third run begins here, again sorted roughly by stem from A. Several of its stems also
        /// appear near the top without a listener suffix, for example UIBuildMenuCategoryItem,
        /// UIConsumableUI and UIPurchase.
        /// </summary>
        public const string UIAssignableStateListener = "UIAssignableStateListener";
        public const string UIAssignedSurvivorInfoStateListener = "UIAssignedSurvivorInfoStateListener";
        public const string UIBeingDraggedStateListener = "UIBeingDraggedStateListener";
        public const string UIBuildingUIOffsetStateListener = "UIBuildingUIOffsetStateListener";
        public const string UIBuildMenuCategoryItemStateListener = "UIBuildMenuCategoryItemStateListener";
        public const string UIBuildMenuItemSelectedStateListener = "UIBuildMenuItemSelectedStateListener";
        public const string UIBuyConsumableAmountStateListener = "UIBuyConsumableAmountStateListener";
        /// <summary>
        /// The four UIConfirmPurchase...Infos keys differ only in the product word: DailyOffer,
        /// GoldPackage, LootCase and Mercenary. Each ends in the plural Infos, so a singular
        /// spelling matches none of them.
        /// </summary>
        public const string UIConfirmPurchaseDailyOfferInfosStateListener = "UIConfirmPurchaseDailyOfferInfosStateListener";
        public const string UIConfirmPurchaseGoldPackageInfosStateListener = "UIConfirmPurchaseGoldPackageInfosStateListener";
        public const string UIConfirmPurchaseLootCaseInfosStateListener = "UIConfirmPurchaseLootCaseInfosStateListener";
        public const string UIConfirmPurchaseMercenaryInfosStateListener = "UIConfirmPurchaseMercenaryInfosStateListener";
        public const string UIConsumableUIStateListener = "UIConsumableUIStateListener";
        public const string UICurrentlyLoadingBundleStateListener = "UICurrentlyLoadingBundleStateListener";
        public const string UICurrentlyLoadingBundleProgressStateListener = "UICurrentlyLoadingBundleProgressStateListener";
        /// <summary>
        /// Eight UIDailyLoginReward keys follow, running from AlreadyCollected to TimeUntilNextDay.
        /// UIDailyLoginRewardIndex near the top is a separate value from the Index key in this
        /// group.
        /// </summary>
        public const string UIDailyLoginRewardAlreadyCollectedStateListener = "UIDailyLoginRewardAlreadyCollectedStateListener";
        public const string UIDailyLoginRewardDisplayIdStateListener = "UIDailyLoginRewardDisplayIdStateListener";
        public const string UIDailyLoginRewardIndexStateListener = "UIDailyLoginRewardIndexStateListener";
        public const string UIDailyLoginRewardIsBagStateListener = "UIDailyLoginRewardIsBagStateListener";
        public const string UIDailyLoginRewardIsLootStateListener = "UIDailyLoginRewardIsLootStateListener";
        public const string UIDailyLoginRewardIsOutstandingStateListener = "UIDailyLoginRewardIsOutstandingStateListener";
        public const string UIDailyLoginRewardNotCollectableStateListener = "UIDailyLoginRewardNotCollectableStateListener";
        public const string UIDailyLoginRewardTimeUntilNextDayStateListener = "UIDailyLoginRewardTimeUntilNextDayStateListener";
        public const string UIDailyOfferStateListener = "UIDailyOfferStateListener";
        public const string UIDailyOfferDayStateListener = "UIDailyOfferDayStateListener";
        public const string UIDailyOfferRedeemedStateListener = "UIDailyOfferRedeemedStateListener";
        public const string UIDailyOfferSlotStateListener = "UIDailyOfferSlotStateListener";
        public const string UIDailyOfferUnavailableStateListener = "UIDailyOfferUnavailableStateListener";
        public const string UIDragDroppableCoreInfoStateListener = "UIDragDroppableCoreInfoStateListener";
        public const string UIDragDroppableMetaInfoStateListener = "UIDragDroppableMetaInfoStateListener";
        public const string UIDroppableElementStateListener = "UIDroppableElementStateListener";
        public const string UIDroppableElementValueStateListener = "UIDroppableElementValueStateListener";
        public const string UIEnemiesKilledDuringNightStateListener = "UIEnemiesKilledDuringNightStateListener";
        public const string UIFinishedBundleSizeStateListener = "UIFinishedBundleSizeStateListener";
        /// <summary>
        /// GearDetails keys run from here to UIGearDetailsSelectedConsumableStateListener. Three
        /// more GearDetails keys with no listener suffix are declared near the top:
        /// ConsumableClass, ConsumableUpgradeClass and ConsumableUpgrade.
        /// </summary>
        public const string UIGearDetailsActiveSlotStateListener = "UIGearDetailsActiveSlotStateListener";
        public const string UIGearDetailsConsumableAlreadyUpgradedAmountStateListener = "UIGearDetailsConsumableAlreadyUpgradedAmountStateListener";
        public const string UIGearDetailsConsumableAlreadyUpgradedStateListener = "UIGearDetailsConsumableAlreadyUpgradedStateListener";
        public const string UIGearDetailsConsumableStateListener = "UIGearDetailsConsumableStateListener";
        public const string UIGearDetailsConsumableMaxAmountUpgradesStateListener = "UIGearDetailsConsumableMaxAmountUpgradesStateListener";
        public const string UIGearDetailsConsumableUpgradeStateListener = "UIGearDetailsConsumableUpgradeStateListener";
        public const string UIGearDetailsConsumableUpgradeCostsStateListener = "UIGearDetailsConsumableUpgradeCostsStateListener";
        public const string UIGearDetailsConsumableUpgradeIsAvailableStateListener = "UIGearDetailsConsumableUpgradeIsAvailableStateListener";
        public const string UIGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener = "UIGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener";
        public const string UIGearDetailsConsumableUpgradeUnlockedStateListener = "UIGearDetailsConsumableUpgradeUnlockedStateListener";
        public const string UIGearDetailsSelectedConsumableStateListener = "UIGearDetailsSelectedConsumableStateListener";
        /// <summary>
        /// The kill goal keys are not contiguous. UIHasNextKillGoalLevel and the UIKillGoal... keys
        /// sit here, while UINextKillGoalStateListener sorts under N further down.
        /// </summary>
        public const string UIHasNextKillGoalLevelStateListener = "UIHasNextKillGoalLevelStateListener";
        public const string UIKillGoalChestLevelStateListener = "UIKillGoalChestLevelStateListener";
        public const string UIKillGoalGoldIncreaseStateListener = "UIKillGoalGoldIncreaseStateListener";
        public const string UIKillGoalGoldRewardStateListener = "UIKillGoalGoldRewardStateListener";
        public const string UIKillGoalInitialKillCountStateListener = "UIKillGoalInitialKillCountStateListener";
        public const string UIKillGoalReachedNextLevelStateListener = "UIKillGoalReachedNextLevelStateListener";
        /// <summary>
        /// UILoadingProgressStateListener and UILoadingProgressDoneStateListener share the prefix
        /// UILoadingProgress, but neither value starts with the other, because StateListener
        /// follows the full stem. Contrast UIDroppableElement near the top, where the shorter
        /// unsuffixed key is a prefix of the longer one.
        /// </summary>
        public const string UILoadingProgressStateListener = "UILoadingProgressStateListener";
        public const string UILoadingProgressDoneStateListener = "UILoadingProgressDoneStateListener";
        public const string UILockedAssignedSurvivorStateListener = "UILockedAssignedSurvivorStateListener";
        public const string UILockedDragDroppableInfoStateListener = "UILockedDragDroppableInfoStateListener";
        public const string UILockedDroppableElementValueStateListener = "UILockedDroppableElementValueStateListener";
        public const string UILockedNewSurvivorInfoStateListener = "UILockedNewSurvivorInfoStateListener";
        public const string UILockedSurvivorInfoStateListener = "UILockedSurvivorInfoStateListener";
        public const string UIMapLeaderboardStateListener = "UIMapLeaderboardStateListener";
        public const string UIMapLeaderboardEntryStateListener = "UIMapLeaderboardEntryStateListener";
        public const string UIMercenaryAvailableInfoStateListener = "UIMercenaryAvailableInfoStateListener";
        public const string UIMercenaryCostsInfoStateListener = "UIMercenaryCostsInfoStateListener";
        public const string UIMercenaryInfoStateListener = "UIMercenaryInfoStateListener";
        public const string UIMercenaryLevelInfoStateListener = "UIMercenaryLevelInfoStateListener";
        public const string UINextKillGoalStateListener = "UINextKillGoalStateListener";
        public const string UINightPreparationConsumableActiveSlotStateListener = "UINightPreparationConsumableActiveSlotStateListener";
        /// <summary>
        /// UIPurchaseStateListener is followed by six variants: Confirmed, Failed, Initialized,
        /// Initializing, Pending and Requested. Initialized and Initializing differ only in their
        /// last few letters before the suffix, so choosing between them needs care.
        /// </summary>
        public const string UIPurchaseStateListener = "UIPurchaseStateListener";
        public const string UIPurchaseConfirmedStateListener = "UIPurchaseConfirmedStateListener";
        public const string UIPurchaseFailedStateListener = "UIPurchaseFailedStateListener";
        public const string UIPurchaseInitializedStateListener = "UIPurchaseInitializedStateListener";
        public const string UIPurchaseInitializingStateListener = "UIPurchaseInitializingStateListener";
        public const string UIPurchasePendingStateListener = "UIPurchasePendingStateListener";
        public const string UIPurchaseRequestedStateListener = "UIPurchaseRequestedStateListener";
        /// <summary>
        /// UIShopLootCase and its Costs, Picks and Rarity variants make four keys.
        /// UIConfirmPurchaseLootCaseInfosStateListener above is not among them, since it does not
        /// start with UIShopLootCase.
        /// </summary>
        public const string UIShopLootCaseStateListener = "UIShopLootCaseStateListener";
        public const string UIShopLootCaseCostsStateListener = "UIShopLootCaseCostsStateListener";
        public const string UIShopLootCasePicksStateListener = "UIShopLootCasePicksStateListener";
        public const string UIShopLootCaseRarityStateListener = "UIShopLootCaseRarityStateListener";
        public const string UIShopMenuCategoryItemStateListener = "UIShopMenuCategoryItemStateListener";
        public const string UIShopMenuCategoryItemIsSelectedStateListener = "UIShopMenuCategoryItemIsSelectedStateListener";
        public const string UIShowLoadingScreenStateListener = "UIShowLoadingScreenStateListener";
        public const string UISurvivorBeingDraggedInfoStateListener = "UISurvivorBeingDraggedInfoStateListener";
        public const string UISurvivorDetailsSurvivorStateListener = "UISurvivorDetailsSurvivorStateListener";
        public const string UISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener = "UISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener";
        public const string UISurvivorDraggedFromPanelInfoStateListener = "UISurvivorDraggedFromPanelInfoStateListener";
        public const string UISurvivorInPanelSpotStateListener = "UISurvivorInPanelSpotStateListener";
        /// <summary>
        /// UITotalBundlesToLoadStateListener shares a theme with UICurrentlyLoadingBundle,
        /// UICurrentlyLoadingBundleProgress and UIFinishedBundleSize above, but it sorts under T.
        /// The bundle keys are therefore spread through this run rather than grouped together.
        /// </summary>
        public const string UITotalBundlesToLoadStateListener = "UITotalBundlesToLoadStateListener";
        public const string UIUnlockedSurvivorInfoStateListener = "UIUnlockedSurvivorInfoStateListener";
        public const string UIUnlockedSurvivorRewardInfoStateListener = "UIUnlockedSurvivorRewardInfoStateListener";
        public const string UIWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener = "UIWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener";
        public const string UIWeaponDetailsTypeCategoryMenuItemUIStateListener = "UIWeaponDetailsTypeCategoryMenuItemUIStateListener";
        /// <summary>
        /// The two UIWeaponUpgradeCosts... keys here extend the stem of
        /// UIWeaponUpgradeCostsStateListener in the first run, and all three values differ.
        /// CurrentWeaponParts and WeaponParts differ only by the word Current.
        /// </summary>
        public const string UIWeaponUpgradeCostsCurrentWeaponPartsStateListener = "UIWeaponUpgradeCostsCurrentWeaponPartsStateListener";
        public const string UIWeaponUpgradeCostsWeaponPartsStateListener = "UIWeaponUpgradeCostsWeaponPartsStateListener";
        /// <summary>
        /// InputTouch is the only non-UI key declared after the UI keys. Like InputId and
        /// InputSimulationTimeModifier it begins with Input, so code that groups keys by that
        /// prefix finds all three.
        /// </summary>
        public const string InputTouch = "InputTouch";
    }
}
