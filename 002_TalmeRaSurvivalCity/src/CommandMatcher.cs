/// <summary>
/// Builds and hands out Entitas matchers over CommandEntity. The AllOf and AnyOf helpers forward to
/// Entitas and create a new matcher on every call. Alongside them sits a cache that holds one
/// single-component all-of matcher per command component index. The cache is an array filled on the
/// first read of commandMatchers, sized by CommandComponentsLookup.TotalComponents and labelled
/// with that lookup's component names. Get by index, Get by component type and every named property
/// all read this one array, so each returns the same instance for the same index. The named
/// properties use fixed slots 0 to 159, assigned in the alphabetical order of their names, and each
/// slot has to agree with the lookup's index for that component.
/// </summary>
public sealed class CommandMatcher {

    /// <summary>
    /// Null until commandMatchers is first read. After that it holds one matcher per component
    /// index. Only the null branch of that getter assigns it, so it is never rebuilt or cleared
    /// afterwards.
    /// </summary>
    static Entitas.IAllOfMatcher<CommandEntity>[] _commandMatchers;

    /// <summary>
    /// Forwards straight to Entitas, so each call creates a new matcher that is not stored in the
    /// cache and gets no component names here. An entity matches when it has every listed
    /// component. Example: AllOf(7, 8) matches an entity holding both the BuyConsumableCommand and
    /// BuyConsumableResponseCommand slots, but not one holding only slot 7.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<CommandEntity>.AllOf(indices);
    }

    /// <summary>
    /// Entitas merges the indices of the given matchers into one all-of matcher. Each argument is
    /// expected to hold exactly one index, so the cached single-component matchers from Get or the
    /// named properties fit here. Example: AllOf(StartNightCommand, StartNightResponseCommand)
    /// requires slots 136 and 137 together on the same entity.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> AllOf(params Entitas.IMatcher<CommandEntity>[] matchers) {
        return Entitas.Matcher<CommandEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Also a new, uncached matcher on each call, but here an entity qualifies when it has at least
    /// one of the listed components. Example: AnyOf(18, 19) matches an entity with
    /// CancelMissionCommand, with CancelMissionResponseCommand, or with both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CommandEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<CommandEntity>.AnyOf(indices);
    }

    /// <summary>
    /// The matcher-array form of AnyOf, which merges the single indices of the given matchers.
    /// Example: AnyOf(SelectCommand, DeselectCommand) covers slots 120 and 39 even though they are
    /// far apart in the array.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CommandEntity> AnyOf(params Entitas.IMatcher<CommandEntity>[] matchers) {
        return Entitas.Matcher<CommandEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Makes the cached matcher for one slot. Only the commandMatchers getter calls it, once per
    /// index while filling the array, so the names are attached exactly once per cached matcher.
    /// </summary>
    static Entitas.IAllOfMatcher<CommandEntity> CreateMatcher(int componentIndex) {
        // The cast to the concrete Matcher class is needed because componentNames is set on that
        // class and not through the IAllOfMatcher interface that AllOf returns. The cast relies on
        // Entitas returning that class from AllOf.
        var matcher = (Entitas.Matcher<CommandEntity>)Entitas.Matcher<CommandEntity>.AllOf(componentIndex);
        // Attaching the lookup's names lets the matcher's text form show component names instead
        // of bare numbers. The helpers above do not do this, so only cached matchers print with
        // names.
        matcher.componentNames = CommandComponentsLookup.componentNames;
        return matcher;
    }

    /// <summary>
    /// Lazily builds the cache. Every named property and both Get overloads go through this getter,
    /// so whichever of them is read first pays for creating all TotalComponents matchers at once,
    /// and no later read creates any.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity>[] commandMatchers {
        get {
            // The null test is the only guard around the build. Once the array is assigned, later
            // reads skip straight to the return. The return hands out the cache array itself, so
            // an element written by a caller is what every later reader receives.
            if (_commandMatchers == null) {
                // Sized from TotalComponents so that slot i lines up with component index i. The
                // named properties read slots up to 159, so they depend on TotalComponents being
                // at least 160; otherwise reading a higher slot throws IndexOutOfRangeException.
                _commandMatchers = new Entitas.IAllOfMatcher<CommandEntity>[CommandComponentsLookup.TotalComponents];
                // Fills every slot in one pass rather than on demand, so once the array is
                // returned none of its slots is left null and the properties never need their own
                // null checks.
                for (int i = 0; i < CommandComponentsLookup.TotalComponents; i++) {
                    _commandMatchers[i] = CreateMatcher(i);
                }
            }

            return _commandMatchers;
        }
    }

    /// <summary>
    /// A plain array read with no range check of its own. An index below 0, or at or above
    /// TotalComponents, throws IndexOutOfRangeException. Get(0) returns the same instance as
    /// AddSurvivorCommand, and Get(159) the same as VirtualGoodResponseCommand.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> Get(int componentIndex) {
        return commandMatchers[componentIndex];
    }

    /// <summary>
    /// Resolves a component type to its index and reads the same cache. For one component,
    /// Get&lt;T&gt;(), Get(index) and the matching named property therefore all return a single
    /// shared instance.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> Get<TComponent>() where TComponent : Entitas.IComponent {
        // The index comes from componentTypeIndices keyed by the component's Type. Example: if
        // that map gives 5 for the type, the result is slot 5, the instance
        // AssignNewSurvivorToUpgradeCommand also returns.
        var componentIndex = CommandComponentsLookup.componentTypeIndices[typeof(TComponent)];
        return commandMatchers[componentIndex];
    }

    static Entitas.IMatcher<CommandEntity> _matcherAddSurvivorCommand;
    static Entitas.IMatcher<CommandEntity> _matcherAddVillageStorageCommand;
    static Entitas.IMatcher<CommandEntity> _matcherAssignNewSurvivorCommand;
    static Entitas.IMatcher<CommandEntity> _matcherAssignNewSurvivorToConstructionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherAssignNewSurvivorToGatherResourceCommand;
    static Entitas.IMatcher<CommandEntity> _matcherAssignNewSurvivorToUpgradeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherAutoDefendCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyConsumableCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyConsumableResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyDailyOfferCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyDailyOfferResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyGoodsResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyMercenaryCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyResourcesCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyResourcesForBuildingResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyShopLootCaseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherBuyShopLootCaseResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherCancelBuildingPurchaseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherCancelMissionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherCancelMissionResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimDailyLoginRewardCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimDailyLoginRewardResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimMapRewardCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimPlayerDisplayNameCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimPlayerDisplayNameResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimPlayerLevelRewardCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimPlayerLevelRewardResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimPlayerMilestoneRewardCommand;
    static Entitas.IMatcher<CommandEntity> _matcherClaimPlayerMilestoneRewardResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherCollectKillGoalRewardCommand;
    static Entitas.IMatcher<CommandEntity> _matcherConfirmBuildingPurchaseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherConfirmBuildingUpgradeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherConfirmHarvestCommand;
    static Entitas.IMatcher<CommandEntity> _matcherConfirmInstantBuildingPurchaseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherConfirmInstantBuildingUpgradeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherConfirmRushBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherCostsResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDefeatCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDefeatResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDeselectCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDeselectSelectedLayerCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDestroy;
    static Entitas.IMatcher<CommandEntity> _matcherDestroyRuinCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDestroySurvivorCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDismantleWeaponCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDismantleWeaponResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherDropEntityCommand;
    static Entitas.IMatcher<CommandEntity> _matcherEnsureConsumableSlotsInBackendCommand;
    static Entitas.IMatcher<CommandEntity> _matcherEquipCosumableInSlotCommand;
    static Entitas.IMatcher<CommandEntity> _matcherEquipWeaponBackendCommand;
    static Entitas.IMatcher<CommandEntity> _matcherEquipWeaponClientCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFacebookConnectCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFacebookDisconnectCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFacebookSwitchAccountCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishBuildingRepairCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishBuildingUpgradeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishConstructionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishGatherResourceCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishInstantBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishMissionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFinishMissionResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFocusUnitCommand;
    static Entitas.IMatcher<CommandEntity> _matcherFreezeGameTimeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherGameOverResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherGetMapInfoCommand;
    static Entitas.IMatcher<CommandEntity> _matcherGetMapInfoResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherId;
    static Entitas.IMatcher<CommandEntity> _matcherJoinMapCommand;
    static Entitas.IMatcher<CommandEntity> _matcherJoinMapResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherKillGoalResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLeaveSurvivorSpotCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLevelUpSurvivorCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLevelUpSurvivorResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLiftEntityCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoadNightCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoadPlayerCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoadPlayerResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoadStoreDataCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoadVillageCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoadVillageResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherLoseNightCommand;
    static Entitas.IMatcher<CommandEntity> _matcherMoveConsumableInSlotCommand;
    static Entitas.IMatcher<CommandEntity> _matcherMoveEntityCommand;
    static Entitas.IMatcher<CommandEntity> _matcherMoveToSurvivorSpotCommand;
    static Entitas.IMatcher<CommandEntity> _matcherMoveWeaponCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNewBuildingResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNewMercenaryResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNewPlayerVillageResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNewSurvivorCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNewSurvivorIdCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNextWaveCommand;
    static Entitas.IMatcher<CommandEntity> _matcherNightBuyConsumableCommand;
    static Entitas.IMatcher<CommandEntity> _matcherPlayerLevelUpCommand;
    static Entitas.IMatcher<CommandEntity> _matcherProceedWithDayCommand;
    static Entitas.IMatcher<CommandEntity> _matcherReloadPlayerIdCommand;
    static Entitas.IMatcher<CommandEntity> _matcherReloadVillageIdCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRemoveCompletedMissionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRemoveDismantledWeaponCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRemoveSurvivorCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRemoveVillageStorageCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRepairInstantBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRepairVillageCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestResourcesForBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestResourcesForBuildingRepairCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestResourcesForBuildingUpgradeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestResourcesForInstantBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestResourcesForInstantBuildingRepairCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestResourcesForInstantBuildingUpgradeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestVillageCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRequestVillageResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherResetBuildingHealthCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRestart;
    static Entitas.IMatcher<CommandEntity> _matcherRestartNightCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRestartNightResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRestorePurchasesResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRewardResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRotateBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRotateBuildingInPositionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherRotateBuildingWithChangedPositionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSavePlayerSettingsCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSelectCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSelectConsumableCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSetAvailabilityOfSurvivorForNightCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSetGameTimeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSetStartSurvivorsAndRequestStatsCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSkipTimeByAdCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSkipTimeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSpawnConsumable;
    static Entitas.IMatcher<CommandEntity> _matcherStartBuildingPurchaseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartDayCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartDayResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartGatherResourceCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartMembershipCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartMissionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartMissionResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartMorningCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartNightCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartNightResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartNightSpawnCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartRepairBuildingCommand;
    static Entitas.IMatcher<CommandEntity> _matcherStartSurvivorsResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSurvivorAISpotActionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSurvivorLimitExceededCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSurvivorSkillCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSwapConsumableSlotCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSwapSurvivorsCommand;
    static Entitas.IMatcher<CommandEntity> _matcherSwapSurvivorToBeRemovedCommand;
    static Entitas.IMatcher<CommandEntity> _matcherTryDropEntityCommand;
    static Entitas.IMatcher<CommandEntity> _matcherTryStationSurvivorAfterMissionCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUnequipConsumableFromSlotCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUnequipWeaponBackendCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUnequipWeaponClientCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUnfreezeGameTimeCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUnloadVillageCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUpdatePlayerCountdownsCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUpdatePlayerCountdownsResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUpgradeBuildingResponseCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUpgradeConsumableCommand;
    static Entitas.IMatcher<CommandEntity> _matcherUpgradeWeaponCommand;
    static Entitas.IMatcher<CommandEntity> _matcherVirtualGoodResponseCommand;

    /// <summary>
    /// Slot 0 is the first of the fixed slots, which run from 0 to 159 in the alphabetical order of
    /// the property names. Each number must equal the lookup's index for that component. If the
    /// lookup gained or lost one entry early in that order, every later property would return its
    /// neighbour's matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> AddSurvivorCommand { 
        get { 
            return commandMatchers[0];
        }
    }

    /// <summary>
    /// Returns the same cached instance on every read. In Entitas, calling AnyOf or NoneOf on an
    /// all-of matcher changes that matcher in place, so chaining onto this shared result would
    /// change slot 1 for every other reader. AllOf(1) gives a separate matcher to chain from.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> AddVillageStorageCommand { 
        get { 
            return commandMatchers[1];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> AssignNewSurvivorCommand { 
        get { 
            return commandMatchers[2];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> AssignNewSurvivorToConstructionCommand { 
        get { 
            return commandMatchers[3];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> AssignNewSurvivorToGatherResourceCommand { 
        get { 
            return commandMatchers[4];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> AssignNewSurvivorToUpgradeCommand { 
        get { 
            return commandMatchers[5];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> AutoDefendCommand { 
        get { 
            return commandMatchers[6];
        }
    }

    /// <summary>
    /// Slot 7 is a single-index all-of matcher: an entity qualifies by carrying this component,
    /// whatever other command components it also has.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> BuyConsumableCommand { 
        get { 
            return commandMatchers[7];
        }
    }

    /// <summary>
    /// Slot 8 is a separate component from BuyConsumableCommand at slot 7. A group built on this
    /// matcher only sees entities carrying slot 8, while AnyOf(BuyConsumableCommand,
    /// BuyConsumableResponseCommand) covers both.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> BuyConsumableResponseCommand { 
        get { 
            return commandMatchers[8];
        }
    }

    /// <summary>
    /// Slot 9, paired by name with BuyDailyOfferResponseCommand at slot 10. The pair sits in
    /// adjacent slots only because of alphabetical order, not because the matchers are linked in
    /// any way.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> BuyDailyOfferCommand { 
        get { 
            return commandMatchers[9];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> BuyDailyOfferResponseCommand { 
        get { 
            return commandMatchers[10];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> BuyGoodsResponseCommand { 
        get { 
            return commandMatchers[11];
        }
    }

    /// <summary>
    /// Slot 12. As with every named property, the index is a literal here, not looked up by type,
    /// so it stays correct only while the lookup's order is unchanged.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> BuyMercenaryCommand { 
        get { 
            return commandMatchers[12];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> BuyResourcesCommand { 
        get { 
            return commandMatchers[13];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> BuyResourcesForBuildingResponseCommand { 
        get { 
            return commandMatchers[14];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> BuyShopLootCaseCommand { 
        get { 
            return commandMatchers[15];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> BuyShopLootCaseResponseCommand { 
        get { 
            return commandMatchers[16];
        }
    }

    /// <summary>
    /// Slot 17. Start, confirm and cancel of a building purchase sit at slots 128, 30 and 17. They
    /// are unrelated positions in the array, so code that handles all three needs an AnyOf over the
    /// three matchers rather than an index range.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> CancelBuildingPurchaseCommand { 
        get { 
            return commandMatchers[17];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> CancelMissionCommand { 
        get { 
            return commandMatchers[18];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> CancelMissionResponseCommand { 
        get { 
            return commandMatchers[19];
        }
    }

    /// <summary>
    /// Slot 20, with ClaimDailyLoginRewardResponseCommand next at slot 21. Reading either property
    /// first triggers the full array build if nothing has read the cache yet.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> ClaimDailyLoginRewardCommand { 
        get { 
            return commandMatchers[20];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimDailyLoginRewardResponseCommand { 
        get { 
            return commandMatchers[21];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimMapRewardCommand { 
        get { 
            return commandMatchers[22];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimPlayerDisplayNameCommand { 
        get { 
            return commandMatchers[23];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimPlayerDisplayNameResponseCommand { 
        get { 
            return commandMatchers[24];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimPlayerLevelRewardCommand { 
        get { 
            return commandMatchers[25];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimPlayerLevelRewardResponseCommand { 
        get { 
            return commandMatchers[26];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimPlayerMilestoneRewardCommand { 
        get { 
            return commandMatchers[27];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ClaimPlayerMilestoneRewardResponseCommand { 
        get { 
            return commandMatchers[28];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> CollectKillGoalRewardCommand { 
        get { 
            return commandMatchers[29];
        }
    }

    /// <summary>
    /// Slot 30 is the confirm step among the building-purchase slots 128, 30 and 17.
    /// ConfirmInstantBuildingPurchaseCommand at slot 33 is a different component again and is not
    /// matched here.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> ConfirmBuildingPurchaseCommand { 
        get { 
            return commandMatchers[30];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ConfirmBuildingUpgradeCommand { 
        get { 
            return commandMatchers[31];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ConfirmHarvestCommand { 
        get { 
            return commandMatchers[32];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ConfirmInstantBuildingPurchaseCommand { 
        get { 
            return commandMatchers[33];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ConfirmInstantBuildingUpgradeCommand { 
        get { 
            return commandMatchers[34];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ConfirmRushBuildingCommand { 
        get { 
            return commandMatchers[35];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> CostsResponseCommand { 
        get { 
            return commandMatchers[36];
        }
    }

    /// <summary>
    /// Slot 37. DefeatResponseCommand follows at slot 38. An entity carrying both is matched by
    /// either property's matcher, because each checks only its own single index.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> DefeatCommand { 
        get { 
            return commandMatchers[37];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DefeatResponseCommand { 
        get { 
            return commandMatchers[38];
        }
    }

    /// <summary>
    /// Slot 39. DeselectSelectedLayerCommand at slot 40 is a separate component, so deselect
    /// handling that should react to both needs AnyOf(DeselectCommand,
    /// DeselectSelectedLayerCommand).
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> DeselectCommand { 
        get { 
            return commandMatchers[39];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DeselectSelectedLayerCommand { 
        get { 
            return commandMatchers[40];
        }
    }

    /// <summary>
    /// Slot 41. This name lacks the Command suffix of its neighbours, yet it takes its place in the
    /// same alphabetical run, between DeselectSelectedLayerCommand at 40 and DestroyRuinCommand at
    /// 42.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> Destroy { 
        get { 
            return commandMatchers[41];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DestroyRuinCommand { 
        get { 
            return commandMatchers[42];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DestroySurvivorCommand { 
        get { 
            return commandMatchers[43];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DismantleWeaponCommand { 
        get { 
            return commandMatchers[44];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DismantleWeaponResponseCommand { 
        get { 
            return commandMatchers[45];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> DropEntityCommand { 
        get { 
            return commandMatchers[46];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> EnsureConsumableSlotsInBackendCommand { 
        get { 
            return commandMatchers[47];
        }
    }

    /// <summary>
    /// Slot 48. Only the index decides what this matcher matches; the property name plays no part
    /// in it. UnequipConsumableFromSlotCommand is the related component, at slot 149.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> EquipCosumableInSlotCommand { 
        get { 
            return commandMatchers[48];
        }
    }

    /// <summary>
    /// Slot 49 is the backend equip variant, and the client variant follows at slot 50. They are
    /// distinct components, so an entity with one is not matched by the other's matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> EquipWeaponBackendCommand { 
        get { 
            return commandMatchers[49];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> EquipWeaponClientCommand { 
        get { 
            return commandMatchers[50];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FacebookConnectCommand { 
        get { 
            return commandMatchers[51];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FacebookDisconnectCommand { 
        get { 
            return commandMatchers[52];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FacebookSwitchAccountCommand { 
        get { 
            return commandMatchers[53];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishBuildingRepairCommand { 
        get { 
            return commandMatchers[54];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishBuildingUpgradeCommand { 
        get { 
            return commandMatchers[55];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishConstructionCommand { 
        get { 
            return commandMatchers[56];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishGatherResourceCommand { 
        get { 
            return commandMatchers[57];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishInstantBuildingCommand { 
        get { 
            return commandMatchers[58];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishMissionCommand { 
        get { 
            return commandMatchers[59];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FinishMissionResponseCommand { 
        get { 
            return commandMatchers[60];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> FocusUnitCommand { 
        get { 
            return commandMatchers[61];
        }
    }

    /// <summary>
    /// Slot 62. UnfreezeGameTimeCommand is at slot 152, so a group watching both freeze and
    /// unfreeze needs AnyOf over the two matchers.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> FreezeGameTimeCommand { 
        get { 
            return commandMatchers[62];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> GameOverResponseCommand { 
        get { 
            return commandMatchers[63];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> GetMapInfoCommand { 
        get { 
            return commandMatchers[64];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> GetMapInfoResponseCommand { 
        get { 
            return commandMatchers[65];
        }
    }

    /// <summary>
    /// Slot 66. Because it holds a single index, it can be combined through the matcher-array
    /// AllOf. Example: AllOf(Id, LoadPlayerCommand) matches only entities that carry both slot 66
    /// and slot 75.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> Id { 
        get { 
            return commandMatchers[66];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> JoinMapCommand { 
        get { 
            return commandMatchers[67];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> JoinMapResponseCommand { 
        get { 
            return commandMatchers[68];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> KillGoalResponseCommand { 
        get { 
            return commandMatchers[69];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LeaveSurvivorSpotCommand { 
        get { 
            return commandMatchers[70];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LevelUpSurvivorCommand { 
        get { 
            return commandMatchers[71];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LevelUpSurvivorResponseCommand { 
        get { 
            return commandMatchers[72];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LiftEntityCommand { 
        get { 
            return commandMatchers[73];
        }
    }

    /// <summary>
    /// Slot 74. The cached matcher's text form shows the lookup's name for index 74, so a log line
    /// reveals if this literal and the lookup ever disagree.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> LoadNightCommand { 
        get { 
            return commandMatchers[74];
        }
    }

    /// <summary>
    /// Slot 75, with LoadPlayerResponseCommand at slot 76. Get&lt;T&gt;() for the same component
    /// type returns this instance only while the type map also gives 75.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> LoadPlayerCommand { 
        get { 
            return commandMatchers[75];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LoadPlayerResponseCommand { 
        get { 
            return commandMatchers[76];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LoadStoreDataCommand { 
        get { 
            return commandMatchers[77];
        }
    }

    /// <summary>
    /// Slot 78. UnloadVillageCommand sits far away at slot 153, and LoadVillageResponseCommand
    /// right after this one at slot 79.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> LoadVillageCommand { 
        get { 
            return commandMatchers[78];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> LoadVillageResponseCommand { 
        get { 
            return commandMatchers[79];
        }
    }

    /// <summary>
    /// Slot 80. LoadNightCommand at 74 and RestartNightCommand at 112 are separate slots, so none
    /// of these three matchers picks up the others' entities.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> LoseNightCommand { 
        get { 
            return commandMatchers[80];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> MoveConsumableInSlotCommand { 
        get { 
            return commandMatchers[81];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> MoveEntityCommand { 
        get { 
            return commandMatchers[82];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> MoveToSurvivorSpotCommand { 
        get { 
            return commandMatchers[83];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> MoveWeaponCommand { 
        get { 
            return commandMatchers[84];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> NewBuildingResponseCommand { 
        get { 
            return commandMatchers[85];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> NewMercenaryResponseCommand { 
        get { 
            return commandMatchers[86];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> NewPlayerVillageResponseCommand { 
        get { 
            return commandMatchers[87];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> NewSurvivorCommand { 
        get { 
            return commandMatchers[88];
        }
    }

    /// <summary>
    /// Slot 89, directly after NewSurvivorCommand at slot 88. Being neighbours does not make one
    /// matcher cover the other; each checks exactly one index.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> NewSurvivorIdCommand { 
        get { 
            return commandMatchers[89];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> NextWaveCommand { 
        get { 
            return commandMatchers[90];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> NightBuyConsumableCommand { 
        get { 
            return commandMatchers[91];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> PlayerLevelUpCommand { 
        get { 
            return commandMatchers[92];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ProceedWithDayCommand { 
        get { 
            return commandMatchers[93];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ReloadPlayerIdCommand { 
        get { 
            return commandMatchers[94];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ReloadVillageIdCommand { 
        get { 
            return commandMatchers[95];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RemoveCompletedMissionCommand { 
        get { 
            return commandMatchers[96];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RemoveDismantledWeaponCommand { 
        get { 
            return commandMatchers[97];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RemoveSurvivorCommand { 
        get { 
            return commandMatchers[98];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RemoveVillageStorageCommand { 
        get { 
            return commandMatchers[99];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RepairInstantBuildingCommand { 
        get { 
            return commandMatchers[100];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RepairVillageCommand { 
        get { 
            return commandMatchers[101];
        }
    }

    /// <summary>
    /// Slots 102 to 107 hold the six request-resources variants back to back, beginning with this
    /// one. They are still separate components, so catching all six takes one matcher per slot or
    /// an AnyOf built from them.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> RequestResourcesForBuildingCommand { 
        get { 
            return commandMatchers[102];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestResourcesForBuildingRepairCommand { 
        get { 
            return commandMatchers[103];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestResourcesForBuildingUpgradeCommand { 
        get { 
            return commandMatchers[104];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestResourcesForInstantBuildingCommand { 
        get { 
            return commandMatchers[105];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestResourcesForInstantBuildingRepairCommand { 
        get { 
            return commandMatchers[106];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestResourcesForInstantBuildingUpgradeCommand { 
        get { 
            return commandMatchers[107];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestVillageCommand { 
        get { 
            return commandMatchers[108];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RequestVillageResponseCommand { 
        get { 
            return commandMatchers[109];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> ResetBuildingHealthCommand { 
        get { 
            return commandMatchers[110];
        }
    }

    /// <summary>
    /// Slot 111. Like Destroy, it lacks the Command suffix but keeps its alphabetical place,
    /// between ResetBuildingHealthCommand at 110 and RestartNightCommand at 112.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> Restart { 
        get { 
            return commandMatchers[111];
        }
    }

    /// <summary>
    /// Slot 112, with RestartNightResponseCommand at slot 113. Matching both in one group needs
    /// AnyOf(112, 113), or AllOf(112, 113) when both must be present together.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> RestartNightCommand { 
        get { 
            return commandMatchers[112];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RestartNightResponseCommand { 
        get { 
            return commandMatchers[113];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RestorePurchasesResponseCommand { 
        get { 
            return commandMatchers[114];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RewardResponseCommand { 
        get { 
            return commandMatchers[115];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RotateBuildingCommand { 
        get { 
            return commandMatchers[116];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RotateBuildingInPositionCommand { 
        get { 
            return commandMatchers[117];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> RotateBuildingWithChangedPositionCommand { 
        get { 
            return commandMatchers[118];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SavePlayerSettingsCommand { 
        get { 
            return commandMatchers[119];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SelectCommand { 
        get { 
            return commandMatchers[120];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SelectConsumableCommand { 
        get { 
            return commandMatchers[121];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SetAvailabilityOfSurvivorForNightCommand { 
        get { 
            return commandMatchers[122];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SetGameTimeCommand { 
        get { 
            return commandMatchers[123];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SetStartSurvivorsAndRequestStatsCommand { 
        get { 
            return commandMatchers[124];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SkipTimeByAdCommand { 
        get { 
            return commandMatchers[125];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SkipTimeCommand { 
        get { 
            return commandMatchers[126];
        }
    }

    /// <summary>
    /// Slot 127. This is another name without the Command suffix, placed between SkipTimeCommand at
    /// 126 and StartBuildingPurchaseCommand at 128.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> SpawnConsumable { 
        get { 
            return commandMatchers[127];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartBuildingPurchaseCommand { 
        get { 
            return commandMatchers[128];
        }
    }

    /// <summary>
    /// Slot 129, with StartDayResponseCommand at 130 and StartMorningCommand at 135. Each of these
    /// is its own component with its own cached matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> StartDayCommand { 
        get { 
            return commandMatchers[129];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartDayResponseCommand { 
        get { 
            return commandMatchers[130];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartGatherResourceCommand { 
        get { 
            return commandMatchers[131];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartMembershipCommand { 
        get { 
            return commandMatchers[132];
        }
    }

    /// <summary>
    /// Slot 133. The mission components are spread out: start at 133 and 134, finish at 59 and 60,
    /// cancel at 18 and 19. Code covering the whole mission flow needs an AnyOf across those
    /// matchers.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> StartMissionCommand { 
        get { 
            return commandMatchers[133];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartMissionResponseCommand { 
        get { 
            return commandMatchers[134];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartMorningCommand { 
        get { 
            return commandMatchers[135];
        }
    }

    /// <summary>
    /// Slot 136. StartNightResponseCommand at 137 and StartNightSpawnCommand at 138 follow it.
    /// AllOf(StartNightCommand, StartNightResponseCommand) matches only entities with both 136 and
    /// 137.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> StartNightCommand { 
        get { 
            return commandMatchers[136];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartNightResponseCommand { 
        get { 
            return commandMatchers[137];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartNightSpawnCommand { 
        get { 
            return commandMatchers[138];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartRepairBuildingCommand { 
        get { 
            return commandMatchers[139];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> StartSurvivorsResponseCommand { 
        get { 
            return commandMatchers[140];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SurvivorAISpotActionCommand { 
        get { 
            return commandMatchers[141];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SurvivorLimitExceededCommand { 
        get { 
            return commandMatchers[142];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SurvivorSkillCommand { 
        get { 
            return commandMatchers[143];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SwapConsumableSlotCommand { 
        get { 
            return commandMatchers[144];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SwapSurvivorsCommand { 
        get { 
            return commandMatchers[145];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> SwapSurvivorToBeRemovedCommand { 
        get { 
            return commandMatchers[146];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> TryDropEntityCommand { 
        get { 
            return commandMatchers[147];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> TryStationSurvivorAfterMissionCommand { 
        get { 
            return commandMatchers[148];
        }
    }

    /// <summary>
    /// Slot 149 is the counterpart of EquipCosumableInSlotCommand at slot 48. The two are separate
    /// components, so neither matcher sees entities that carry only the other.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> UnequipConsumableFromSlotCommand { 
        get { 
            return commandMatchers[149];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UnequipWeaponBackendCommand { 
        get { 
            return commandMatchers[150];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UnequipWeaponClientCommand { 
        get { 
            return commandMatchers[151];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UnfreezeGameTimeCommand { 
        get { 
            return commandMatchers[152];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UnloadVillageCommand { 
        get { 
            return commandMatchers[153];
        }
    }

    /// <summary>
    /// Slot 154, with UpdatePlayerCountdownsResponseCommand at slot 155. Both are read from the
    /// same lazily filled array as all other slots.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> UpdatePlayerCountdownsCommand { 
        get { 
            return commandMatchers[154];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UpdatePlayerCountdownsResponseCommand { 
        get { 
            return commandMatchers[155];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UpgradeBuildingResponseCommand { 
        get { 
            return commandMatchers[156];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UpgradeConsumableCommand { 
        get { 
            return commandMatchers[157];
        }
    }

    public static Entitas.IAllOfMatcher<CommandEntity> UpgradeWeaponCommand { 
        get { 
            return commandMatchers[158];
        }
    }

    /// <summary>
    /// Slot 159 is the highest fixed slot. It is the first property to throw
    /// IndexOutOfRangeException if TotalComponents falls below 160, and the one to check when
    /// components are added to or removed from the lookup.
    /// </summary>
    public static Entitas.IAllOfMatcher<CommandEntity> VirtualGoodResponseCommand { 
        get { 
            return commandMatchers[159];
        }
    }
}
