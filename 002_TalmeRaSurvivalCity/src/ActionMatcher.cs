/*
 * Supplies the cached Entitas matchers for action entities: one all-of matcher per action
 * component index, plus thin wrappers that build combined all-of and any-of matchers over
 * ActionEntity. The per-component matchers are all created together on the first read of
 * actionMatchers. Each one comes from CreateMatcher, which also attaches the component names from
 * ActionComponentsLookup. Get by index, Get by component type and every named property read from
 * that one shared array, so repeated requests for an index return the same matcher instance. The
 * named properties use fixed indices 0 to 150, and these must line up with the numbering in
 * ActionComponentsLookup.
 */
using Entitas;

/// <summary>
/// Holds no instance state, and every member is static, so callers write ActionMatcher.X directly
/// and all of them share the one cache below.
/// </summary>
public sealed class ActionMatcher {

    /// <summary>
    /// Cache of per-component matchers, indexed by component index. It stays null until
    /// actionMatchers is first read and then holds TotalComponents entries. Nothing in this class
    /// sets it back to null.
    /// </summary>
    static Entitas.IAllOfMatcher<ActionEntity>[] _actionMatchers;

    static Entitas.IMatcher<ActionEntity> _matcherActive;

    static Entitas.IMatcher<ActionEntity> _matcherActiveOnPause;

    static Entitas.IMatcher<ActionEntity> _matcherAssignNewSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherAssignSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherAutoDefendAction;

    static Entitas.IMatcher<ActionEntity> _matcherBeginDragAction;

    static Entitas.IMatcher<ActionEntity> _matcherBuyConsumableAction;

    static Entitas.IMatcher<ActionEntity> _matcherBuyCurrencyAction;

    static Entitas.IMatcher<ActionEntity> _matcherBuyDailyOfferAction;

    static Entitas.IMatcher<ActionEntity> _matcherBuyGoldPackageAction;

    static Entitas.IMatcher<ActionEntity> _matcherBuyResourcesAction;

    static Entitas.IMatcher<ActionEntity> _matcherBuyShopLootCaseAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelAssignSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelBuyCurrencyAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelBuyResourcesAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelDestroyRuinAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelDismantleWeaponAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelGatherResourcesAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelMissionAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelMissionCancelAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelNightPreparationAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelPurchaseBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelPurchaseItemAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelPurchaseMercenaryAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelRepairBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelRushBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelShopMenuGoldAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelSkipTimeAction;

    static Entitas.IMatcher<ActionEntity> _matcherCancelUpgradeBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherChangeLocalizationLanguageAction;

    static Entitas.IMatcher<ActionEntity> _matcherChangePlayerSettingsAction;

    static Entitas.IMatcher<ActionEntity> _matcherClaimDailyLoginRewardAction;

    static Entitas.IMatcher<ActionEntity> _matcherClaimNextPlayerMilestoneRewardAction;

    static Entitas.IMatcher<ActionEntity> _matcherClaimPlayerLevelRewardAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseBuildMenuAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseBuyConsumableUIAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseDailyLoginWindowAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseGearDetailsAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseKillGoalProgressWindowAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseShopLootCasesAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseShopMenuAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseSurvivorDetailsWeaponBarAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseWeaponDetailsAction;

    static Entitas.IMatcher<ActionEntity> _matcherCloseWorldmapAction;

    static Entitas.IMatcher<ActionEntity> _matcherCollectKillGoalRewardAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmAssignSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmBuyCurrencyAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmBuyResourcesAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmDayPreparationAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmDestroyRuinAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmDismantleWeaponAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmMissionCancelAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmMissionCompletedAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmNightPreparationAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmPurchaseBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmPurchaseItemAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmPurchaseMercenaryAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmRushBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmShopMenuGoldAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmSurvivorStartSelectionAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmSurvivorUnlockAction;

    static Entitas.IMatcher<ActionEntity> _matcherConfirmUpgradeBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherDecreaseBuyConsumableUIAmount;

    static Entitas.IMatcher<ActionEntity> _matcherDependency;

    static Entitas.IMatcher<ActionEntity> _matcherDestroy;

    static Entitas.IMatcher<ActionEntity> _matcherDestroyRuinAction;

    static Entitas.IMatcher<ActionEntity> _matcherDismantleWeaponAction;

    static Entitas.IMatcher<ActionEntity> _matcherDropAction;

    static Entitas.IMatcher<ActionEntity> _matcherDropByClickAction;

    static Entitas.IMatcher<ActionEntity> _matcherDropOnElementAction;

    static Entitas.IMatcher<ActionEntity> _matcherEquipWeaponToCurrentSelectedSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherFacebookDisconnectAccountSuccessAction;

    static Entitas.IMatcher<ActionEntity> _matcherFacebookSwitchAccountsSuccessAction;

    static Entitas.IMatcher<ActionEntity> _matcherFinishBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherFinishBuildingUpgradeAction;

    static Entitas.IMatcher<ActionEntity> _matcherFinishConstructionAction;

    static Entitas.IMatcher<ActionEntity> _matcherFinishGatherResourceAction;

    static Entitas.IMatcher<ActionEntity> _matcherFinishMissionAction;

    static Entitas.IMatcher<ActionEntity> _matcherGatherResourceAction;

    static Entitas.IMatcher<ActionEntity> _matcherGoHomeAction;

    static Entitas.IMatcher<ActionEntity> _matcherHarvestBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherId;

    static Entitas.IMatcher<ActionEntity> _matcherIncreaseBuyConsumableUIAmount;

    static Entitas.IMatcher<ActionEntity> _matcherIncrementKillGoalChestLevelAction;

    static Entitas.IMatcher<ActionEntity> _matcherLevelUpSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherLoadPlayerSettingsAction;

    static Entitas.IMatcher<ActionEntity> _matcherLocalNotificationRegisterAction;

    static Entitas.IMatcher<ActionEntity> _matcherLoseNightAction;

    static Entitas.IMatcher<ActionEntity> _matcherManageFacebookConnectAction;

    static Entitas.IMatcher<ActionEntity> _matcherMoveConsumableInSlotAction;

    static Entitas.IMatcher<ActionEntity> _matcherMoveSelectedConsumableInSlotAction;

    static Entitas.IMatcher<ActionEntity> _matcherMuteMusicAction;

    static Entitas.IMatcher<ActionEntity> _matcherMuteSoundAction;

    static Entitas.IMatcher<ActionEntity> _matcherNightPreparationAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenBuildMenuAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenBuyConsumableUIAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenDailyLoginWindowAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenGearDetailsAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenShopLootCasesAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenShopMenuAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenSurvivorDetailsWeaponBarAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenWeaponDetailsForSpecificWeaponAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenWeaponDetailsForWeaponTypeAction;

    static Entitas.IMatcher<ActionEntity> _matcherOpenWorldmapAction;

    static Entitas.IMatcher<ActionEntity> _matcherPauseAction;

    static Entitas.IMatcher<ActionEntity> _matcherPlaceConsumableAction;

    static Entitas.IMatcher<ActionEntity> _matcherPurchaseBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherPurchaseItemAction;

    static Entitas.IMatcher<ActionEntity> _matcherRepairBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherRepairVillageAction;

    static Entitas.IMatcher<ActionEntity> _matcherRestartNightAction;

    static Entitas.IMatcher<ActionEntity> _matcherRestorePurchasesAction;

    static Entitas.IMatcher<ActionEntity> _matcherRushBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherSelectBuildMenuCategoryItemAction;

    static Entitas.IMatcher<ActionEntity> _matcherSelectDragDroppableInfoAction;

    static Entitas.IMatcher<ActionEntity> _matcherSelectGearDetailsConsumableAction;

    static Entitas.IMatcher<ActionEntity> _matcherSelectGearDetailsConsumableUpgrade;

    static Entitas.IMatcher<ActionEntity> _matcherSelectShopMenuCategoryItemAction;

    static Entitas.IMatcher<ActionEntity> _matcherSelectWeaponDetailsCategoryItemAction;

    static Entitas.IMatcher<ActionEntity> _matcherShopMenuGoldAction;

    static Entitas.IMatcher<ActionEntity> _matcherShopMenuMercenariesAction;

    static Entitas.IMatcher<ActionEntity> _matcherShowDisconnectFacebookAccountAction;

    static Entitas.IMatcher<ActionEntity> _matcherShowSwitchFacebookAccountAction;

    static Entitas.IMatcher<ActionEntity> _matcherShowSwitchSocialConnectAccountAction;

    static Entitas.IMatcher<ActionEntity> _matcherSkipTimeByCurrencyAction;

    static Entitas.IMatcher<ActionEntity> _matcherSocialConnectManageAccountCancelAction;

    static Entitas.IMatcher<ActionEntity> _matcherSocialConnectSwitchAccountsSuccessAction;

    static Entitas.IMatcher<ActionEntity> _matcherStartInAppPurchaseAction;

    static Entitas.IMatcher<ActionEntity> _matcherStartNightAction;

    static Entitas.IMatcher<ActionEntity> _matcherStartTrackingAction;

    static Entitas.IMatcher<ActionEntity> _matcherSurvivorDetailsEquipWeaponToSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherSurvivorDetailsWeaponBarBeginDragAction;

    static Entitas.IMatcher<ActionEntity> _matcherSurvivorDetailsWeaponBarEndDragAction;

    static Entitas.IMatcher<ActionEntity> _matcherSurvivorSkillAction;

    static Entitas.IMatcher<ActionEntity> _matcherSwitchFacebookAccountAction;

    static Entitas.IMatcher<ActionEntity> _matcherSwitchSocialConnectAccountAction;

    static Entitas.IMatcher<ActionEntity> _matcherSwitchWorldmapAction;

    static Entitas.IMatcher<ActionEntity> _matcherToggleShowFramesAction;

    static Entitas.IMatcher<ActionEntity> _matcherUnlockSurvivorAction;

    static Entitas.IMatcher<ActionEntity> _matcherUnmuteMusicAction;

    static Entitas.IMatcher<ActionEntity> _matcherUnmuteSoundAction;

    static Entitas.IMatcher<ActionEntity> _matcherUnpauseAction;

    static Entitas.IMatcher<ActionEntity> _matcherUpdateAvailableMercenariesAction;

    static Entitas.IMatcher<ActionEntity> _matcherUpgradeBuildingAction;

    static Entitas.IMatcher<ActionEntity> _matcherUpgradeConsumableAction;

    static Entitas.IMatcher<ActionEntity> _matcherUpgradeToSelectedGearDetailsUpgradeConsumable;

    static Entitas.IMatcher<ActionEntity> _matcherUpgradeWeaponAction;

    static Entitas.IMatcher<ActionEntity> _matcherVisitHomeVillageAction;

    static Entitas.IMatcher<ActionEntity> _matcherVisitVillageAction;

    static Entitas.IMatcher<ActionEntity> _matcherWeaponDetailsBackToSurvivorDetailsAction;

    static Entitas.IMatcher<ActionEntity> _matcherWeaponDetailsChangeShowingWeaponTypeAction;
    /// <summary>
    /// Builds an all-of matcher straight from raw component indices, without the cache. Unlike
    /// CreateMatcher, it does not attach componentNames. For example, AllOf(0, 64) matches only
    /// entities that hold both component 0 (Active) and component 64 (Destroy).
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<ActionEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers, such as AllOf(Active, Destroy), into one that requires every
    /// component they name. The result is not stored in _actionMatchers, so a caller that needs it
    /// often can keep its own reference.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> AllOf(params Entitas.IMatcher<ActionEntity>[] matchers) {
        return Entitas.Matcher<ActionEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Any-of counterpart of the index overload. AnyOf(0, 1) accepts an entity holding component 0,
    /// component 1 or both. As with AllOf, the result is not cached and gets no componentNames from
    /// this class.
    /// </summary>
    public static Entitas.IAnyOfMatcher<ActionEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<ActionEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Builds an any-of matcher from matchers such as AnyOf(Active, ActiveOnPause). An entity
    /// passes if it holds the component of at least one of them. The combined matcher is new and
    /// separate from the cached single-index ones.
    /// </summary>
    public static Entitas.IAnyOfMatcher<ActionEntity> AnyOf(params Entitas.IMatcher<ActionEntity>[] matchers) {
        return Entitas.Matcher<ActionEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Builds the single-index matcher stored at slot componentIndex of the cache. It is called
    /// only from the actionMatchers getter, once per index.
    /// </summary>
    static Entitas.IAllOfMatcher<ActionEntity> CreateMatcher(int componentIndex) {
        // The cast to the concrete Matcher type is needed because componentNames is a member of
        // that class, not of IAllOfMatcher. If Matcher.AllOf returned a different implementation,
        // this cast would throw InvalidCastException.
        var matcher = (Entitas.Matcher<ActionEntity>)Entitas.Matcher<ActionEntity>.AllOf(componentIndex);
        // Gives the matcher the name table of the action components, so its indices can be shown
        // by name instead of bare numbers.
        matcher.componentNames = ActionComponentsLookup.componentNames;
        return matcher;
    }

    /// <summary>
    /// Lazily creates and returns the shared matcher array. With TotalComponents equal to N, the
    /// first read calls CreateMatcher(0) through CreateMatcher(N-1), so slot i matches component i
    /// alone. Later reads skip the build and return the same array object. Callers get that array
    /// itself, not a copy, so writing into it changes what Get and the named properties return
    /// afterwards.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity>[] actionMatchers {
        get {
            // The build runs only while the field is still null, which in the code shown is just
            // the first read.
            if (_actionMatchers == null) {
                // The array length equals the component count, so valid indices run from 0 to
                // TotalComponents - 1.
                _actionMatchers = new Entitas.IAllOfMatcher<ActionEntity>[ActionComponentsLookup.TotalComponents];
                // For example, if TotalComponents is 151, slots 0 through 150 are filled, which is
                // exactly one slot for each named property below.
                for (int i = 0; i < ActionComponentsLookup.TotalComponents; i++) {
                    _actionMatchers[i] = CreateMatcher(i);
                }
            }

            // Returned on every read, whether it was built just now or was already cached.
            return _actionMatchers;
        }
    }

    /// <summary>
    /// Returns the cached matcher for a raw component index. An index below 0, or at or above
    /// TotalComponents, makes the array access throw IndexOutOfRangeException. Get(64) returns the
    /// same instance as the Destroy property.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> Get(int componentIndex) {
        return actionMatchers[componentIndex];
    }

    /// <summary>
    /// Maps a component type to its index and then reads the same cache. For any component,
    /// Get&lt;T&gt;() and that component's named property therefore hand back one shared instance.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> Get<TComponent>() where TComponent : Entitas.IComponent {
        // The type must be present in componentTypeIndices; only then is there an index to look up
        // in actionMatchers.
        int componentIndex = ActionComponentsLookup.componentTypeIndices[typeof(TComponent)];
        return actionMatchers[componentIndex];
    }

    /// <summary>
    /// Slot 0, the first entry the loop builds. Reading this or any other named property builds the
    /// whole array if it does not exist yet.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> Active {
        get {
            return ActionMatcher.actionMatchers[0];
        }
    }

    /// <summary>
    /// Slot 1. Each property reads actionMatchers with a literal index instead of looking up its
    /// type. The literal must therefore agree with where ActionComponentsLookup places this
    /// component, or the property returns the matcher of a different component.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> ActiveOnPause {
        get {
            return ActionMatcher.actionMatchers[1];
        }
    }

    /// <summary>
    /// Index 2. The literal indices go up by one per property, in alphabetical order of the names,
    /// from Active at 0 to WeaponDetailsChangeShowingWeaponTypeAction at 150.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> AssignNewSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[2];
        }
    }

    /// <summary>
    /// Index 3, one past AssignNewSurvivorAction, because "AssignN" sorts before "AssignS" and the
    /// indices follow that order.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> AssignSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[3];
        }
    }

    /// <summary>
    /// Like every single-index entry, this matcher requires only component 4. To require it
    /// together with Active, combine the two with AllOf(Active, AutoDefendAction).
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> AutoDefendAction {
        get {
            return ActionMatcher.actionMatchers[4];
        }
    }

    /// <summary>
    /// Matches every action entity that holds component 5, whatever other components it also
    /// carries, since an all-of matcher over one index ignores the rest.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> BeginDragAction {
        get {
            return ActionMatcher.actionMatchers[5];
        }
    }

    /// <summary>
    /// The Buy-prefixed entries fill indices 6 through 11, ending with BuyShopLootCaseAction.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> BuyConsumableAction {
        get {
            return ActionMatcher.actionMatchers[6];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> BuyCurrencyAction {
        get {
            return ActionMatcher.actionMatchers[7];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> BuyDailyOfferAction {
        get {
            return ActionMatcher.actionMatchers[8];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> BuyGoldPackageAction {
        get {
            return ActionMatcher.actionMatchers[9];
        }
    }

    /// <summary>
    /// Index 10. CancelBuyResourcesAction (14) and ConfirmBuyResourcesAction (47) sit elsewhere, so
    /// related cancel and confirm matchers cannot be reached by an offset from this index.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> BuyResourcesAction {
        get {
            return ActionMatcher.actionMatchers[10];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> BuyShopLootCaseAction {
        get {
            return ActionMatcher.actionMatchers[11];
        }
    }

    /// <summary>
    /// First of the Cancel-prefixed entries, which take indices 12 through 28 because the numbering
    /// is alphabetical.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> CancelAssignSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[12];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelBuyCurrencyAction {
        get {
            return ActionMatcher.actionMatchers[13];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelBuyResourcesAction {
        get {
            return ActionMatcher.actionMatchers[14];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelDestroyRuinAction {
        get {
            return ActionMatcher.actionMatchers[15];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelDismantleWeaponAction {
        get {
            return ActionMatcher.actionMatchers[16];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelGatherResourcesAction {
        get {
            return ActionMatcher.actionMatchers[17];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelMissionAction {
        get {
            return ActionMatcher.actionMatchers[18];
        }
    }

    /// <summary>
    /// Index 19 follows CancelMissionAction at 18 because "CancelMissionA" sorts before
    /// "CancelMissionC". The two are separate components, each with its own matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> CancelMissionCancelAction {
        get {
            return ActionMatcher.actionMatchers[19];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelNightPreparationAction {
        get {
            return ActionMatcher.actionMatchers[20];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelPurchaseBuildingAction {
        get {
            return ActionMatcher.actionMatchers[21];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelPurchaseItemAction {
        get {
            return ActionMatcher.actionMatchers[22];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelPurchaseMercenaryAction {
        get {
            return ActionMatcher.actionMatchers[23];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelRepairBuildingAction {
        get {
            return ActionMatcher.actionMatchers[24];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelRushBuildingAction {
        get {
            return ActionMatcher.actionMatchers[25];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelShopMenuGoldAction {
        get {
            return ActionMatcher.actionMatchers[26];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelSkipTimeAction {
        get {
            return ActionMatcher.actionMatchers[27];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CancelUpgradeBuildingAction {
        get {
            return ActionMatcher.actionMatchers[28];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ChangeLocalizationLanguageAction {
        get {
            return ActionMatcher.actionMatchers[29];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ChangePlayerSettingsAction {
        get {
            return ActionMatcher.actionMatchers[30];
        }
    }

    /// <summary>
    /// The Claim-prefixed entries take indices 31 through 33.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> ClaimDailyLoginRewardAction {
        get {
            return ActionMatcher.actionMatchers[31];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ClaimNextPlayerMilestoneRewardAction {
        get {
            return ActionMatcher.actionMatchers[32];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ClaimPlayerLevelRewardAction {
        get {
            return ActionMatcher.actionMatchers[33];
        }
    }

    /// <summary>
    /// The Close-prefixed entries run from 34 here to CloseWorldmapAction at 43.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> CloseBuildMenuAction {
        get {
            return ActionMatcher.actionMatchers[34];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseBuyConsumableUIAction {
        get {
            return ActionMatcher.actionMatchers[35];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseDailyLoginWindowAction {
        get {
            return ActionMatcher.actionMatchers[36];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseGearDetailsAction {
        get {
            return ActionMatcher.actionMatchers[37];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseKillGoalProgressWindowAction {
        get {
            return ActionMatcher.actionMatchers[38];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseShopLootCasesAction {
        get {
            return ActionMatcher.actionMatchers[39];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseShopMenuAction {
        get {
            return ActionMatcher.actionMatchers[40];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseSurvivorDetailsWeaponBarAction {
        get {
            return ActionMatcher.actionMatchers[41];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseWeaponDetailsAction {
        get {
            return ActionMatcher.actionMatchers[42];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> CloseWorldmapAction {
        get {
            return ActionMatcher.actionMatchers[43];
        }
    }

    /// <summary>
    /// Index 44 falls between CloseWorldmapAction (43) and the Confirm block that starts at 45,
    /// since "Col" sorts after "Clo" and before "Con".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> CollectKillGoalRewardAction {
        get {
            return ActionMatcher.actionMatchers[44];
        }
    }

    /// <summary>
    /// The Confirm-prefixed entries span 45 through 61, ending with ConfirmUpgradeBuildingAction.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmAssignSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[45];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmBuyCurrencyAction {
        get {
            return ActionMatcher.actionMatchers[46];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmBuyResourcesAction {
        get {
            return ActionMatcher.actionMatchers[47];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmDayPreparationAction {
        get {
            return ActionMatcher.actionMatchers[48];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmDestroyRuinAction {
        get {
            return ActionMatcher.actionMatchers[49];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmDismantleWeaponAction {
        get {
            return ActionMatcher.actionMatchers[50];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmMissionCancelAction {
        get {
            return ActionMatcher.actionMatchers[51];
        }
    }

    /// <summary>
    /// Index 52, directly after ConfirmMissionCancelAction at 51, because "ConfirmMissionCa" sorts
    /// before "ConfirmMissionCo".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmMissionCompletedAction {
        get {
            return ActionMatcher.actionMatchers[52];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmNightPreparationAction {
        get {
            return ActionMatcher.actionMatchers[53];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmPurchaseBuildingAction {
        get {
            return ActionMatcher.actionMatchers[54];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmPurchaseItemAction {
        get {
            return ActionMatcher.actionMatchers[55];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmPurchaseMercenaryAction {
        get {
            return ActionMatcher.actionMatchers[56];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmRushBuildingAction {
        get {
            return ActionMatcher.actionMatchers[57];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmShopMenuGoldAction {
        get {
            return ActionMatcher.actionMatchers[58];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmSurvivorStartSelectionAction {
        get {
            return ActionMatcher.actionMatchers[59];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmSurvivorUnlockAction {
        get {
            return ActionMatcher.actionMatchers[60];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ConfirmUpgradeBuildingAction {
        get {
            return ActionMatcher.actionMatchers[61];
        }
    }

    /// <summary>
    /// DecreaseBuyConsumableUIAmount (62) and IncreaseBuyConsumableUIAmount (82) are twenty slots
    /// apart. AnyOf(DecreaseBuyConsumableUIAmount, IncreaseBuyConsumableUIAmount) matches an entity
    /// that carries either one.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> DecreaseBuyConsumableUIAmount {
        get {
            return ActionMatcher.actionMatchers[62];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> Dependency {
        get {
            return ActionMatcher.actionMatchers[63];
        }
    }

    /// <summary>
    /// Index 64. Get(64) and Get&lt;T&gt;() for the component at 64 return this same instance, so
    /// comparing matchers by reference gives the same result whichever accessor is used.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> Destroy {
        get {
            return ActionMatcher.actionMatchers[64];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> DestroyRuinAction {
        get {
            return ActionMatcher.actionMatchers[65];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> DismantleWeaponAction {
        get {
            return ActionMatcher.actionMatchers[66];
        }
    }

    /// <summary>
    /// The Drop-prefixed entries take indices 67 through 69.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> DropAction {
        get {
            return ActionMatcher.actionMatchers[67];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> DropByClickAction {
        get {
            return ActionMatcher.actionMatchers[68];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> DropOnElementAction {
        get {
            return ActionMatcher.actionMatchers[69];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> EquipWeaponToCurrentSelectedSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[70];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> FacebookDisconnectAccountSuccessAction {
        get {
            return ActionMatcher.actionMatchers[71];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> FacebookSwitchAccountsSuccessAction {
        get {
            return ActionMatcher.actionMatchers[72];
        }
    }

    /// <summary>
    /// The Finish-prefixed entries span 73 through 77, ending with FinishMissionAction.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> FinishBuildingAction {
        get {
            return ActionMatcher.actionMatchers[73];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> FinishBuildingUpgradeAction {
        get {
            return ActionMatcher.actionMatchers[74];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> FinishConstructionAction {
        get {
            return ActionMatcher.actionMatchers[75];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> FinishGatherResourceAction {
        get {
            return ActionMatcher.actionMatchers[76];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> FinishMissionAction {
        get {
            return ActionMatcher.actionMatchers[77];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> GatherResourceAction {
        get {
            return ActionMatcher.actionMatchers[78];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> GoHomeAction {
        get {
            return ActionMatcher.actionMatchers[79];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> HarvestBuildingAction {
        get {
            return ActionMatcher.actionMatchers[80];
        }
    }

    /// <summary>
    /// Id sits at 81, between HarvestBuildingAction (80) and IncreaseBuyConsumableUIAmount (82),
    /// because its slot comes from where its name sorts.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> Id {
        get {
            return ActionMatcher.actionMatchers[81];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> IncreaseBuyConsumableUIAmount {
        get {
            return ActionMatcher.actionMatchers[82];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> IncrementKillGoalChestLevelAction {
        get {
            return ActionMatcher.actionMatchers[83];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> LevelUpSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[84];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> LoadPlayerSettingsAction {
        get {
            return ActionMatcher.actionMatchers[85];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> LocalNotificationRegisterAction {
        get {
            return ActionMatcher.actionMatchers[86];
        }
    }

    /// <summary>
    /// The night-related entries are spread by name: LoseNightAction at 87, NightPreparationAction
    /// at 93, RestartNightAction at 110 and StartNightAction at 128.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> LoseNightAction {
        get {
            return ActionMatcher.actionMatchers[87];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ManageFacebookConnectAction {
        get {
            return ActionMatcher.actionMatchers[88];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> MoveConsumableInSlotAction {
        get {
            return ActionMatcher.actionMatchers[89];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> MoveSelectedConsumableInSlotAction {
        get {
            return ActionMatcher.actionMatchers[90];
        }
    }

    /// <summary>
    /// Pairs with UnmuteMusicAction at 139. MuteSoundAction (92) and UnmuteSoundAction (140) keep
    /// the same gap of 48 slots.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> MuteMusicAction {
        get {
            return ActionMatcher.actionMatchers[91];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> MuteSoundAction {
        get {
            return ActionMatcher.actionMatchers[92];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> NightPreparationAction {
        get {
            return ActionMatcher.actionMatchers[93];
        }
    }

    /// <summary>
    /// The Open-prefixed entries span 94 through 103, ending with OpenWorldmapAction.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> OpenBuildMenuAction {
        get {
            return ActionMatcher.actionMatchers[94];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenBuyConsumableUIAction {
        get {
            return ActionMatcher.actionMatchers[95];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenDailyLoginWindowAction {
        get {
            return ActionMatcher.actionMatchers[96];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenGearDetailsAction {
        get {
            return ActionMatcher.actionMatchers[97];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenShopLootCasesAction {
        get {
            return ActionMatcher.actionMatchers[98];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenShopMenuAction {
        get {
            return ActionMatcher.actionMatchers[99];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenSurvivorDetailsWeaponBarAction {
        get {
            return ActionMatcher.actionMatchers[100];
        }
    }

    /// <summary>
    /// Index 101. The ForSpecificWeapon variant sorts before ForWeaponType, which takes 102, since
    /// "S" precedes "W".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> OpenWeaponDetailsForSpecificWeaponAction {
        get {
            return ActionMatcher.actionMatchers[101];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenWeaponDetailsForWeaponTypeAction {
        get {
            return ActionMatcher.actionMatchers[102];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> OpenWorldmapAction {
        get {
            return ActionMatcher.actionMatchers[103];
        }
    }

    /// <summary>
    /// PauseAction (104) and UnpauseAction (141) lie far apart because of the alphabetical
    /// numbering. Code that reacts to both needs two matchers, or AnyOf(PauseAction,
    /// UnpauseAction).
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> PauseAction {
        get {
            return ActionMatcher.actionMatchers[104];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> PlaceConsumableAction {
        get {
            return ActionMatcher.actionMatchers[105];
        }
    }

    /// <summary>
    /// Index 106. CancelPurchaseBuildingAction is at 21 and ConfirmPurchaseBuildingAction is at 54,
    /// each a component with its own slot.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> PurchaseBuildingAction {
        get {
            return ActionMatcher.actionMatchers[106];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> PurchaseItemAction {
        get {
            return ActionMatcher.actionMatchers[107];
        }
    }

    /// <summary>
    /// Index 108. CancelRepairBuildingAction is at 24, and no Confirm entry exists for repair among
    /// these properties.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> RepairBuildingAction {
        get {
            return ActionMatcher.actionMatchers[108];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> RepairVillageAction {
        get {
            return ActionMatcher.actionMatchers[109];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> RestartNightAction {
        get {
            return ActionMatcher.actionMatchers[110];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> RestorePurchasesAction {
        get {
            return ActionMatcher.actionMatchers[111];
        }
    }

    /// <summary>
    /// Index 112. CancelRushBuildingAction is at 25 and ConfirmRushBuildingAction is at 57.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> RushBuildingAction {
        get {
            return ActionMatcher.actionMatchers[112];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SelectBuildMenuCategoryItemAction {
        get {
            return ActionMatcher.actionMatchers[113];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SelectDragDroppableInfoAction {
        get {
            return ActionMatcher.actionMatchers[114];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SelectGearDetailsConsumableAction {
        get {
            return ActionMatcher.actionMatchers[115];
        }
    }

    /// <summary>
    /// Index 116 follows SelectGearDetailsConsumableAction at 115, since the two names differ only
    /// in the last word and "A" sorts before "U".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> SelectGearDetailsConsumableUpgrade {
        get {
            return ActionMatcher.actionMatchers[116];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SelectShopMenuCategoryItemAction {
        get {
            return ActionMatcher.actionMatchers[117];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SelectWeaponDetailsCategoryItemAction {
        get {
            return ActionMatcher.actionMatchers[118];
        }
    }

    /// <summary>
    /// Index 119. CancelShopMenuGoldAction is at 26 and ConfirmShopMenuGoldAction is at 58.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> ShopMenuGoldAction {
        get {
            return ActionMatcher.actionMatchers[119];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ShopMenuMercenariesAction {
        get {
            return ActionMatcher.actionMatchers[120];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ShowDisconnectFacebookAccountAction {
        get {
            return ActionMatcher.actionMatchers[121];
        }
    }

    /// <summary>
    /// The Show-prefixed entries take 121 through 123, right after ShopMenuMercenariesAction (120),
    /// because "Shop" sorts before "Show".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> ShowSwitchFacebookAccountAction {
        get {
            return ActionMatcher.actionMatchers[122];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ShowSwitchSocialConnectAccountAction {
        get {
            return ActionMatcher.actionMatchers[123];
        }
    }

    /// <summary>
    /// Index 124, while CancelSkipTimeAction is at 27. The two names share no prefix, so their
    /// slots are unrelated.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> SkipTimeByCurrencyAction {
        get {
            return ActionMatcher.actionMatchers[124];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SocialConnectManageAccountCancelAction {
        get {
            return ActionMatcher.actionMatchers[125];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SocialConnectSwitchAccountsSuccessAction {
        get {
            return ActionMatcher.actionMatchers[126];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> StartInAppPurchaseAction {
        get {
            return ActionMatcher.actionMatchers[127];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> StartNightAction {
        get {
            return ActionMatcher.actionMatchers[128];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> StartTrackingAction {
        get {
            return ActionMatcher.actionMatchers[129];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SurvivorDetailsEquipWeaponToSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[130];
        }
    }

    /// <summary>
    /// Index 131 is a component distinct from BeginDragAction at 5. An entity holding only one of
    /// them does not pass the other's matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> SurvivorDetailsWeaponBarBeginDragAction {
        get {
            return ActionMatcher.actionMatchers[131];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SurvivorDetailsWeaponBarEndDragAction {
        get {
            return ActionMatcher.actionMatchers[132];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SurvivorSkillAction {
        get {
            return ActionMatcher.actionMatchers[133];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SwitchFacebookAccountAction {
        get {
            return ActionMatcher.actionMatchers[134];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SwitchSocialConnectAccountAction {
        get {
            return ActionMatcher.actionMatchers[135];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> SwitchWorldmapAction {
        get {
            return ActionMatcher.actionMatchers[136];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> ToggleShowFramesAction {
        get {
            return ActionMatcher.actionMatchers[137];
        }
    }

    /// <summary>
    /// Index 138. ConfirmSurvivorUnlockAction is at 60, a separate slot and a separate component.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> UnlockSurvivorAction {
        get {
            return ActionMatcher.actionMatchers[138];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> UnmuteMusicAction {
        get {
            return ActionMatcher.actionMatchers[139];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> UnmuteSoundAction {
        get {
            return ActionMatcher.actionMatchers[140];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> UnpauseAction {
        get {
            return ActionMatcher.actionMatchers[141];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> UpdateAvailableMercenariesAction {
        get {
            return ActionMatcher.actionMatchers[142];
        }
    }

    /// <summary>
    /// Index 143. CancelUpgradeBuildingAction is at 28 and ConfirmUpgradeBuildingAction is at 61.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> UpgradeBuildingAction {
        get {
            return ActionMatcher.actionMatchers[143];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> UpgradeConsumableAction {
        get {
            return ActionMatcher.actionMatchers[144];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> UpgradeToSelectedGearDetailsUpgradeConsumable {
        get {
            return ActionMatcher.actionMatchers[145];
        }
    }

    /// <summary>
    /// Index 146. It sorts after UpgradeToSelectedGearDetailsUpgradeConsumable (145) because "T"
    /// precedes "W".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> UpgradeWeaponAction {
        get {
            return ActionMatcher.actionMatchers[146];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> VisitHomeVillageAction {
        get {
            return ActionMatcher.actionMatchers[147];
        }
    }

    /// <summary>
    /// Index 148, after VisitHomeVillageAction at 147, since "VisitH" sorts before "VisitV".
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> VisitVillageAction {
        get {
            return ActionMatcher.actionMatchers[148];
        }
    }

    public static Entitas.IAllOfMatcher<ActionEntity> WeaponDetailsBackToSurvivorDetailsAction {
        get {
            return ActionMatcher.actionMatchers[149];
        }
    }

    /// <summary>
    /// Highest fixed index, 150. Every named property reads a valid slot only when
    /// ActionComponentsLookup.TotalComponents is at least 151. With fewer components, reading this
    /// property throws IndexOutOfRangeException.
    /// </summary>
    public static Entitas.IAllOfMatcher<ActionEntity> WeaponDetailsChangeShowingWeaponTypeAction {
        get {
            return ActionMatcher.actionMatchers[150];
        }
    }
}
