/*
 * Gives each component type of the command context a fixed integer index from 0 to 159, and keeps
 * four views of that numbering in step: a constant per index, a name table and a type table
 * ordered by index, and a dictionary that maps each type back to its index. Entitas entities keep
 * their components in slots addressed by such indices, so all four views must agree position by
 * position. For index 66, the constant is Id, componentNames[66] is "Id", componentTypes[66] is
 * IdComponent, and the dictionary maps IdComponent to 66. TotalComponents gives the number of
 * slots. Changing one table without the others makes an index point at the wrong name or type.
 */
using Entitas;
using System;
using System.Collections.Generic;

/// <summary>
/// Holds only constants and static readonly tables, so it has no instances and no state of its own
/// beyond the array elements. The indices are const, so their values are copied into any code that
/// refers to them when that code is built; renumbering here reaches other code only once that code
/// is rebuilt.
/// </summary>
public static class CommandComponentsLookup {
    /// <summary>
    /// Numbering starts at 0 and has no gaps, so each constant is also the position of its entry in
    /// componentNames and componentTypes, and the value stored for its type in
    /// componentTypeIndices. Here index 0 pairs the string "AddSurvivorCommand" with the type
    /// AddSurvivorCommandComponent.
    /// </summary>
    public const Int32 AddSurvivorCommand = 0;
    /// <summary>
    /// The type at index 1 is AddVillageStorageCommand, without the Component ending its neighbours
    /// have; all three tables refer to that exact type, so code that looks it up must use it and
    /// not assume the usual ending.
    /// </summary>
    public const Int32 AddVillageStorageCommand = 1;
    /// <summary>
    /// Indices 2 to 5 hold four separate AssignNewSurvivor components; each has its own slot, so an
    /// entity may carry any mix of them at once, and nothing in these tables treats them as one
    /// group.
    /// </summary>
    public const Int32 AssignNewSurvivorCommand = 2;
    public const Int32 AssignNewSurvivorToConstructionCommand = 3;
    public const Int32 AssignNewSurvivorToGatherResourceCommand = 4;
    public const Int32 AssignNewSurvivorToUpgradeCommand = 5;
    /// <summary>
    /// The indices follow the alphabetical order of the names with letter case ignored:
    /// AssignNewSurvivorToUpgradeCommand (5) comes before AutoDefendCommand (6) because, after the
    /// shared 'A', 's' sorts before 'u'.
    /// </summary>
    public const Int32 AutoDefendCommand = 6;
    public const Int32 BuyConsumableCommand = 7;
    /// <summary>
    /// A request and its response often sit on neighbouring indices, as 7 and 8 do here, but only
    /// because of name order. BuyGoodsResponseCommand at 11 has no request beside it, and
    /// BuyResourcesCommand at 13 is followed by BuyResourcesForBuildingResponseCommand, so a
    /// response index cannot be found by adding 1 to a request index.
    /// </summary>
    public const Int32 BuyConsumableResponseCommand = 8;
    public const Int32 BuyDailyOfferCommand = 9;
    public const Int32 BuyDailyOfferResponseCommand = 10;
    /// <summary>
    /// Index 11 is a response with no matching Buy request constant in this table; nothing here
    /// keeps requests and responses in pairs.
    /// </summary>
    public const Int32 BuyGoodsResponseCommand = 11;
    /// <summary>
    /// BuyMercenaryCommand at 12 and NewMercenaryResponseCommand at 86 both mention Mercenary but
    /// sit far apart, because each is placed only by its own leading letters.
    /// </summary>
    public const Int32 BuyMercenaryCommand = 12;
    public const Int32 BuyResourcesCommand = 13;
    /// <summary>
    /// Indices 13 and 14 show how shared prefixes sort: after "BuyResources", the next letters 'C'
    /// and 'F' decide, so the request name comes first.
    /// </summary>
    public const Int32 BuyResourcesForBuildingResponseCommand = 14;
    public const Int32 BuyShopLootCaseCommand = 15;
    public const Int32 BuyShopLootCaseResponseCommand = 16;
    public const Int32 CancelBuildingPurchaseCommand = 17;
    /// <summary>
    /// CancelMissionCommand (18) and its response (19) are slots separate from StartMissionCommand
    /// (133) and FinishMissionCommand (59); the mission components share no index range.
    /// </summary>
    public const Int32 CancelMissionCommand = 18;
    public const Int32 CancelMissionResponseCommand = 19;
    /// <summary>
    /// Indices 20 to 28 hold four Claim request and response pairs plus ClaimMapRewardCommand at
    /// 22, which has no response constant; all nine are distinct slots.
    /// </summary>
    public const Int32 ClaimDailyLoginRewardCommand = 20;
    public const Int32 ClaimDailyLoginRewardResponseCommand = 21;
    public const Int32 ClaimMapRewardCommand = 22;
    public const Int32 ClaimPlayerDisplayNameCommand = 23;
    public const Int32 ClaimPlayerDisplayNameResponseCommand = 24;
    public const Int32 ClaimPlayerLevelRewardCommand = 25;
    public const Int32 ClaimPlayerLevelRewardResponseCommand = 26;
    public const Int32 ClaimPlayerMilestoneRewardCommand = 27;
    public const Int32 ClaimPlayerMilestoneRewardResponseCommand = 28;
    /// <summary>
    /// CollectKillGoalRewardCommand (29) and KillGoalResponseCommand (69) share words but sit 40
    /// indices apart, since the first letter decides their place.
    /// </summary>
    public const Int32 CollectKillGoalRewardCommand = 29;
    /// <summary>
    /// Indices 30 to 35 are six Confirm commands; the plain and instant building forms of purchase
    /// and upgrade each get their own index, so each must be handled through its own slot.
    /// </summary>
    public const Int32 ConfirmBuildingPurchaseCommand = 30;
    public const Int32 ConfirmBuildingUpgradeCommand = 31;
    public const Int32 ConfirmHarvestCommand = 32;
    public const Int32 ConfirmInstantBuildingPurchaseCommand = 33;
    public const Int32 ConfirmInstantBuildingUpgradeCommand = 34;
    public const Int32 ConfirmRushBuildingCommand = 35;
    /// <summary>
    /// CostsResponseCommand follows ConfirmRushBuildingCommand because, at the third letter, 's'
    /// sorts after 'n'.
    /// </summary>
    public const Int32 CostsResponseCommand = 36;
    /// <summary>
    /// DefeatCommand at 37 and DefeatResponseCommand at 38 are one of the pairs that do sit side by
    /// side, again only through name order.
    /// </summary>
    public const Int32 DefeatCommand = 37;
    public const Int32 DefeatResponseCommand = 38;
    public const Int32 DeselectCommand = 39;
    /// <summary>
    /// The type at index 40 is DeselectSelectedLayerCommand, without the Component ending; the name
    /// string, the type table and the dictionary all use this same type.
    /// </summary>
    public const Int32 DeselectSelectedLayerCommand = 40;
    /// <summary>
    /// Index 41 is named Destroy, with no Command ending, and maps to the type DestroyComponent.
    /// componentNames holds "Destroy", so the name string follows the constant, not the type. Being
    /// a prefix of DestroyRuinCommand, it sorts just before it.
    /// </summary>
    public const Int32 Destroy = 41;
    /// <summary>
    /// DestroyRuinCommand at 42 is also the exact type name, again without the Component ending.
    /// </summary>
    public const Int32 DestroyRuinCommand = 42;
    public const Int32 DestroySurvivorCommand = 43;
    public const Int32 DismantleWeaponCommand = 44;
    public const Int32 DismantleWeaponResponseCommand = 45;
    /// <summary>
    /// DropEntityCommand (46), LiftEntityCommand (73), MoveEntityCommand (82) and
    /// TryDropEntityCommand (147) are four independent slots spread across the range by name order.
    /// </summary>
    public const Int32 DropEntityCommand = 46;
    public const Int32 EnsureConsumableSlotsInBackendCommand = 47;
    /// <summary>
    /// EquipCosumableInSlotCommand is spelled the same way in the constant, the name string and the
    /// type, so any lookup by name or by type must use that exact spelling.
    /// </summary>
    public const Int32 EquipCosumableInSlotCommand = 48;
    /// <summary>
    /// Indices 49 and 50 split weapon equipping into Backend and Client components, and 150 and 151
    /// do the same for unequipping; each of the four is its own slot and none is derived from
    /// another.
    /// </summary>
    public const Int32 EquipWeaponBackendCommand = 49;
    public const Int32 EquipWeaponClientCommand = 50;
    public const Int32 FacebookConnectCommand = 51;
    public const Int32 FacebookDisconnectCommand = 52;
    public const Int32 FacebookSwitchAccountCommand = 53;
    /// <summary>
    /// Indices 54 to 58 are five Finish commands that stand alone; only FinishMissionCommand at 59
    /// has a response constant, at 60.
    /// </summary>
    public const Int32 FinishBuildingRepairCommand = 54;
    public const Int32 FinishBuildingUpgradeCommand = 55;
    public const Int32 FinishConstructionCommand = 56;
    public const Int32 FinishGatherResourceCommand = 57;
    public const Int32 FinishInstantBuildingCommand = 58;
    public const Int32 FinishMissionCommand = 59;
    public const Int32 FinishMissionResponseCommand = 60;
    public const Int32 FocusUnitCommand = 61;
    /// <summary>
    /// FreezeGameTimeCommand at 62 and UnfreezeGameTimeCommand at 152 are separate slots, so adding
    /// one to an entity does not remove the other; nothing in these tables links them.
    /// </summary>
    public const Int32 FreezeGameTimeCommand = 62;
    public const Int32 GameOverResponseCommand = 63;
    public const Int32 GetMapInfoCommand = 64;
    public const Int32 GetMapInfoResponseCommand = 65;
    /// <summary>
    /// Id at 66 is one of four entries, with Destroy, Restart and SpawnConsumable, whose constant
    /// and name drop the Command ending while the type keeps Component: componentNames[66] is "Id"
    /// and componentTypes[66] is IdComponent.
    /// </summary>
    public const Int32 Id = 66;
    public const Int32 JoinMapCommand = 67;
    public const Int32 JoinMapResponseCommand = 68;
    public const Int32 KillGoalResponseCommand = 69;
    /// <summary>
    /// LeaveSurvivorSpotCommand (70) and MoveToSurvivorSpotCommand (83) are independent slots;
    /// their types also differ in form, since only the first ends in Component.
    /// </summary>
    public const Int32 LeaveSurvivorSpotCommand = 70;
    public const Int32 LevelUpSurvivorCommand = 71;
    public const Int32 LevelUpSurvivorResponseCommand = 72;
    public const Int32 LiftEntityCommand = 73;
    /// <summary>
    /// Indices 74 to 79 hold the Load commands; only LoadPlayerCommand and LoadVillageCommand have
    /// response constants, at 76 and 79.
    /// </summary>
    public const Int32 LoadNightCommand = 74;
    public const Int32 LoadPlayerCommand = 75;
    public const Int32 LoadPlayerResponseCommand = 76;
    public const Int32 LoadStoreDataCommand = 77;
    public const Int32 LoadVillageCommand = 78;
    public const Int32 LoadVillageResponseCommand = 79;
    public const Int32 LoseNightCommand = 80;
    public const Int32 MoveConsumableInSlotCommand = 81;
    public const Int32 MoveEntityCommand = 82;
    /// <summary>
    /// The type at index 83 is MoveToSurvivorSpotCommand, without the Component ending, the same
    /// form used at indices 1, 40, 42 and 99.
    /// </summary>
    public const Int32 MoveToSurvivorSpotCommand = 83;
    public const Int32 MoveWeaponCommand = 84;
    /// <summary>
    /// NewBuildingResponseCommand, NewMercenaryResponseCommand and NewPlayerVillageResponseCommand
    /// have no New request constants beside them; their indices come only from name order.
    /// </summary>
    public const Int32 NewBuildingResponseCommand = 85;
    public const Int32 NewMercenaryResponseCommand = 86;
    public const Int32 NewPlayerVillageResponseCommand = 87;
    /// <summary>
    /// NewSurvivorCommand (88) sorts before NewSurvivorIdCommand (89) because, at the first
    /// differing letter, 'C' comes before 'I'.
    /// </summary>
    public const Int32 NewSurvivorCommand = 88;
    public const Int32 NewSurvivorIdCommand = 89;
    public const Int32 NextWaveCommand = 90;
    /// <summary>
    /// NightBuyConsumableCommand at 91 and BuyConsumableCommand at 7 are separate slots despite the
    /// shared words.
    /// </summary>
    public const Int32 NightBuyConsumableCommand = 91;
    public const Int32 PlayerLevelUpCommand = 92;
    public const Int32 ProceedWithDayCommand = 93;
    public const Int32 ReloadPlayerIdCommand = 94;
    public const Int32 ReloadVillageIdCommand = 95;
    public const Int32 RemoveCompletedMissionCommand = 96;
    public const Int32 RemoveDismantledWeaponCommand = 97;
    public const Int32 RemoveSurvivorCommand = 98;
    /// <summary>
    /// RemoveVillageStorageCommand at 99 mirrors AddVillageStorageCommand at 1: both types lack the
    /// Component ending, and both must be looked up by those exact types.
    /// </summary>
    public const Int32 RemoveVillageStorageCommand = 99;
    public const Int32 RepairInstantBuildingCommand = 100;
    public const Int32 RepairVillageCommand = 101;
    /// <summary>
    /// Indices 102 to 107 are six RequestResources variants, three plain and three instant, for
    /// building, repair and upgrade; in each set of three the plain form comes first, because the
    /// 'C' of Command sorts before 'R' and 'U'.
    /// </summary>
    public const Int32 RequestResourcesForBuildingCommand = 102;
    public const Int32 RequestResourcesForBuildingRepairCommand = 103;
    public const Int32 RequestResourcesForBuildingUpgradeCommand = 104;
    public const Int32 RequestResourcesForInstantBuildingCommand = 105;
    public const Int32 RequestResourcesForInstantBuildingRepairCommand = 106;
    public const Int32 RequestResourcesForInstantBuildingUpgradeCommand = 107;
    public const Int32 RequestVillageCommand = 108;
    public const Int32 RequestVillageResponseCommand = 109;
    public const Int32 ResetBuildingHealthCommand = 110;
    /// <summary>
    /// Index 111 is Restart, which maps to RestartComponent; as a prefix of RestartNightCommand, it
    /// sorts directly before it.
    /// </summary>
    public const Int32 Restart = 111;
    public const Int32 RestartNightCommand = 112;
    public const Int32 RestartNightResponseCommand = 113;
    /// <summary>
    /// RestorePurchasesResponseCommand and RewardResponseCommand, at 114 and 115, are responses
    /// with no request constant here.
    /// </summary>
    public const Int32 RestorePurchasesResponseCommand = 114;
    public const Int32 RewardResponseCommand = 115;
    /// <summary>
    /// Indices 116 to 118 are three rotate components, each a separate slot; the two longer names
    /// follow RotateBuildingCommand because 'C' sorts before 'I' and 'W'.
    /// </summary>
    public const Int32 RotateBuildingCommand = 116;
    public const Int32 RotateBuildingInPositionCommand = 117;
    public const Int32 RotateBuildingWithChangedPositionCommand = 118;
    public const Int32 SavePlayerSettingsCommand = 119;
    /// <summary>
    /// SelectCommand (120) comes before SelectConsumableCommand (121) because, at the first
    /// difference, 'm' sorts before 'n'; DeselectCommand at 39 is a separate slot far away.
    /// </summary>
    public const Int32 SelectCommand = 120;
    public const Int32 SelectConsumableCommand = 121;
    public const Int32 SetAvailabilityOfSurvivorForNightCommand = 122;
    /// <summary>
    /// SetGameTimeCommand at 123 is a slot separate from the freeze and unfreeze components at 62
    /// and 152.
    /// </summary>
    public const Int32 SetGameTimeCommand = 123;
    public const Int32 SetStartSurvivorsAndRequestStatsCommand = 124;
    /// <summary>
    /// SkipTimeByAdCommand at 125 and SkipTimeCommand at 126 are separate slots; 'B' sorts before
    /// 'C', so the longer name comes first here.
    /// </summary>
    public const Int32 SkipTimeByAdCommand = 125;
    public const Int32 SkipTimeCommand = 126;
    /// <summary>
    /// Index 127 is SpawnConsumable, with no Command ending, and maps to SpawnConsumableComponent;
    /// the name string follows the constant.
    /// </summary>
    public const Int32 SpawnConsumable = 127;
    /// <summary>
    /// Indices 128 to 140 are the thirteen Start entries, from StartBuildingPurchaseCommand to
    /// StartSurvivorsResponseCommand; only the Day, Mission and Night starts have a response
    /// constant right after them, at 130, 134 and 137.
    /// </summary>
    public const Int32 StartBuildingPurchaseCommand = 128;
    public const Int32 StartDayCommand = 129;
    public const Int32 StartDayResponseCommand = 130;
    public const Int32 StartGatherResourceCommand = 131;
    public const Int32 StartMembershipCommand = 132;
    public const Int32 StartMissionCommand = 133;
    public const Int32 StartMissionResponseCommand = 134;
    public const Int32 StartMorningCommand = 135;
    public const Int32 StartNightCommand = 136;
    public const Int32 StartNightResponseCommand = 137;
    /// <summary>
    /// StartNightSpawnCommand at 138 comes after the night response because 'S' sorts after 'R', so
    /// the response sits between the two night commands.
    /// </summary>
    public const Int32 StartNightSpawnCommand = 138;
    public const Int32 StartRepairBuildingCommand = 139;
    public const Int32 StartSurvivorsResponseCommand = 140;
    public const Int32 SurvivorAISpotActionCommand = 141;
    public const Int32 SurvivorLimitExceededCommand = 142;
    public const Int32 SurvivorSkillCommand = 143;
    public const Int32 SwapConsumableSlotCommand = 144;
    /// <summary>
    /// SwapSurvivorsCommand at 145 comes before SwapSurvivorToBeRemovedCommand at 146, which shows
    /// that the order ignores letter case: alphabetically 's' sorts before 'T', while a comparison
    /// by character codes would put uppercase 'T' first and swap the two.
    /// </summary>
    public const Int32 SwapSurvivorsCommand = 145;
    public const Int32 SwapSurvivorToBeRemovedCommand = 146;
    /// <summary>
    /// TryDropEntityCommand at 147 and DropEntityCommand at 46 are distinct slots; the Try prefix
    /// places it near the end of the order.
    /// </summary>
    public const Int32 TryDropEntityCommand = 147;
    public const Int32 TryStationSurvivorAfterMissionCommand = 148;
    public const Int32 UnequipConsumableFromSlotCommand = 149;
    public const Int32 UnequipWeaponBackendCommand = 150;
    public const Int32 UnequipWeaponClientCommand = 151;
    public const Int32 UnfreezeGameTimeCommand = 152;
    /// <summary>
    /// UnloadVillageCommand at 153 and LoadVillageCommand at 78 are separate slots with nothing
    /// linking them here.
    /// </summary>
    public const Int32 UnloadVillageCommand = 153;
    public const Int32 UpdatePlayerCountdownsCommand = 154;
    public const Int32 UpdatePlayerCountdownsResponseCommand = 155;
    /// <summary>
    /// UpgradeBuildingResponseCommand (156) is a response with no building upgrade request constant
    /// beside it; UpgradeConsumableCommand and UpgradeWeaponCommand follow it only by name order.
    /// </summary>
    public const Int32 UpgradeBuildingResponseCommand = 156;
    public const Int32 UpgradeConsumableCommand = 157;
    public const Int32 UpgradeWeaponCommand = 158;
    /// <summary>
    /// This is the last index, 159, so valid indices run from 0 to 159 and the highest is one less
    /// than TotalComponents.
    /// </summary>
    public const Int32 VirtualGoodResponseCommand = 159;

    /// <summary>
    /// Counts the slots, not the highest index: 160 entries from 0 to 159, equal to the length of
    /// componentNames and componentTypes and to the number of dictionary entries. Adding a
    /// component means raising this by one; using index 160 while this stays at 160 would reach
    /// past the end of any array sized from it.
    /// </summary>
    public const Int32 TotalComponents = 160;

    /// <summary>
    /// Names in index order: componentNames[i] is the name for the constant whose value is i. Each
    /// string equals the constant's identifier, not the type name, so index 41 gives "Destroy"
    /// while its type is DestroyComponent. Readonly only fixes which array the field refers to; its
    /// elements can still be overwritten, which would change the name read for that index
    /// everywhere.
    /// </summary>
    public static readonly string[] componentNames = {
        "AddSurvivorCommand",
        "AddVillageStorageCommand",
        "AssignNewSurvivorCommand",
        "AssignNewSurvivorToConstructionCommand",
        "AssignNewSurvivorToGatherResourceCommand",
        "AssignNewSurvivorToUpgradeCommand",
        "AutoDefendCommand",
        "BuyConsumableCommand",
        "BuyConsumableResponseCommand",
        "BuyDailyOfferCommand",
        "BuyDailyOfferResponseCommand",
        "BuyGoodsResponseCommand",
        "BuyMercenaryCommand",
        "BuyResourcesCommand",
        "BuyResourcesForBuildingResponseCommand",
        "BuyShopLootCaseCommand",
        "BuyShopLootCaseResponseCommand",
        "CancelBuildingPurchaseCommand",
        "CancelMissionCommand",
        "CancelMissionResponseCommand",
        "ClaimDailyLoginRewardCommand",
        "ClaimDailyLoginRewardResponseCommand",
        "ClaimMapRewardCommand",
        "ClaimPlayerDisplayNameCommand",
        "ClaimPlayerDisplayNameResponseCommand",
        "ClaimPlayerLevelRewardCommand",
        "ClaimPlayerLevelRewardResponseCommand",
        "ClaimPlayerMilestoneRewardCommand",
        "ClaimPlayerMilestoneRewardResponseCommand",
        "CollectKillGoalRewardCommand",
        "ConfirmBuildingPurchaseCommand",
        "ConfirmBuildingUpgradeCommand",
        "ConfirmHarvestCommand",
        "ConfirmInstantBuildingPurchaseCommand",
        "ConfirmInstantBuildingUpgradeCommand",
        "ConfirmRushBuildingCommand",
        "CostsResponseCommand",
        "DefeatCommand",
        "DefeatResponseCommand",
        "DeselectCommand",
        "DeselectSelectedLayerCommand",
        "Destroy",
        "DestroyRuinCommand",
        "DestroySurvivorCommand",
        "DismantleWeaponCommand",
        "DismantleWeaponResponseCommand",
        "DropEntityCommand",
        "EnsureConsumableSlotsInBackendCommand",
        "EquipCosumableInSlotCommand",
        "EquipWeaponBackendCommand",
        "EquipWeaponClientCommand",
        "FacebookConnectCommand",
        "FacebookDisconnectCommand",
        "FacebookSwitchAccountCommand",
        "FinishBuildingRepairCommand",
        "FinishBuildingUpgradeCommand",
        "FinishConstructionCommand",
        "FinishGatherResourceCommand",
        "FinishInstantBuildingCommand",
        "FinishMissionCommand",
        "FinishMissionResponseCommand",
        "FocusUnitCommand",
        "FreezeGameTimeCommand",
        "GameOverResponseCommand",
        "GetMapInfoCommand",
        "GetMapInfoResponseCommand",
        "Id",
        "JoinMapCommand",
        "JoinMapResponseCommand",
        "KillGoalResponseCommand",
        "LeaveSurvivorSpotCommand",
        "LevelUpSurvivorCommand",
        "LevelUpSurvivorResponseCommand",
        "LiftEntityCommand",
        "LoadNightCommand",
        "LoadPlayerCommand",
        "LoadPlayerResponseCommand",
        "LoadStoreDataCommand",
        "LoadVillageCommand",
        "LoadVillageResponseCommand",
        "LoseNightCommand",
        "MoveConsumableInSlotCommand",
        "MoveEntityCommand",
        "MoveToSurvivorSpotCommand",
        "MoveWeaponCommand",
        "NewBuildingResponseCommand",
        "NewMercenaryResponseCommand",
        "NewPlayerVillageResponseCommand",
        "NewSurvivorCommand",
        "NewSurvivorIdCommand",
        "NextWaveCommand",
        "NightBuyConsumableCommand",
        "PlayerLevelUpCommand",
        "ProceedWithDayCommand",
        "ReloadPlayerIdCommand",
        "ReloadVillageIdCommand",
        "RemoveCompletedMissionCommand",
        "RemoveDismantledWeaponCommand",
        "RemoveSurvivorCommand",
        "RemoveVillageStorageCommand",
        "RepairInstantBuildingCommand",
        "RepairVillageCommand",
        "RequestResourcesForBuildingCommand",
        "RequestResourcesForBuildingRepairCommand",
        "RequestResourcesForBuildingUpgradeCommand",
        "RequestResourcesForInstantBuildingCommand",
        "RequestResourcesForInstantBuildingRepairCommand",
        "RequestResourcesForInstantBuildingUpgradeCommand",
        "RequestVillageCommand",
        "RequestVillageResponseCommand",
        "ResetBuildingHealthCommand",
        "Restart",
        "RestartNightCommand",
        "RestartNightResponseCommand",
        "RestorePurchasesResponseCommand",
        "RewardResponseCommand",
        "RotateBuildingCommand",
        "RotateBuildingInPositionCommand",
        "RotateBuildingWithChangedPositionCommand",
        "SavePlayerSettingsCommand",
        "SelectCommand",
        "SelectConsumableCommand",
        "SetAvailabilityOfSurvivorForNightCommand",
        "SetGameTimeCommand",
        "SetStartSurvivorsAndRequestStatsCommand",
        "SkipTimeByAdCommand",
        "SkipTimeCommand",
        "SpawnConsumable",
        "StartBuildingPurchaseCommand",
        "StartDayCommand",
        "StartDayResponseCommand",
        "StartGatherResourceCommand",
        "StartMembershipCommand",
        "StartMissionCommand",
        "StartMissionResponseCommand",
        "StartMorningCommand",
        "StartNightCommand",
        "StartNightResponseCommand",
        "StartNightSpawnCommand",
        "StartRepairBuildingCommand",
        "StartSurvivorsResponseCommand",
        "SurvivorAISpotActionCommand",
        "SurvivorLimitExceededCommand",
        "SurvivorSkillCommand",
        "SwapConsumableSlotCommand",
        "SwapSurvivorsCommand",
        "SwapSurvivorToBeRemovedCommand",
        "TryDropEntityCommand",
        "TryStationSurvivorAfterMissionCommand",
        "UnequipConsumableFromSlotCommand",
        "UnequipWeaponBackendCommand",
        "UnequipWeaponClientCommand",
        "UnfreezeGameTimeCommand",
        "UnloadVillageCommand",
        "UpdatePlayerCountdownsCommand",
        "UpdatePlayerCountdownsResponseCommand",
        "UpgradeBuildingResponseCommand",
        "UpgradeConsumableCommand",
        "UpgradeWeaponCommand",
        "VirtualGoodResponseCommand"
    };

    /// <summary>
    /// Types in index order, all from the TalmeRa.SurvivalCity.SVShared.Command namespace:
    /// componentTypes[i] is the type stored at index i. Five types lack the Component ending
    /// (indices 1, 40, 42, 83 and 99), so a type name cannot be rebuilt from a name string by
    /// appending Component. As with componentNames, readonly does not stop writes to the elements.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AddSurvivorCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AddVillageStorageCommand),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToConstructionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToGatherResourceCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToUpgradeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.AutoDefendCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyGoodsResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyMercenaryCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesForBuildingResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.CancelBuildingPurchaseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.CancelMissionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.CancelMissionResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimDailyLoginRewardCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimDailyLoginRewardResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimMapRewardCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerDisplayNameCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerDisplayNameResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerLevelRewardCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerLevelRewardResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerMilestoneRewardCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerMilestoneRewardResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.CollectKillGoalRewardCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmBuildingPurchaseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmBuildingUpgradeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmHarvestCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmInstantBuildingPurchaseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmInstantBuildingUpgradeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmRushBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.CostsResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DefeatCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DefeatResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DeselectCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DeselectSelectedLayerCommand),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroyComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroyRuinCommand),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.EnsureConsumableSlotsInBackendCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FacebookConnectCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FacebookDisconnectCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FacebookSwitchAccountCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.FreezeGameTimeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.IdComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.JoinMapCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.JoinMapResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.KillGoalResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LeaveSurvivorSpotCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LiftEntityCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadNightCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadStoreDataCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadVillageCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadVillageResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.LoseNightCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveToSurvivorSpotCommand),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveWeaponCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NewBuildingResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NewPlayerVillageResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorIdCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NextWaveCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RepairVillageCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.ResetBuildingHealthCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RestartComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RestartNightCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SelectCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SetAvailabilityOfSurvivorForNightCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SetGameTimeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SkipTimeByAdCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SkipTimeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SpawnConsumableComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartBuildingPurchaseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartDayCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartDayResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartGatherResourceCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMembershipCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMissionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMissionResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMorningCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartNightCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartNightResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartNightSpawnCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartRepairBuildingCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.StartSurvivorsResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SurvivorLimitExceededCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SurvivorSkillCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SwapConsumableSlotCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorsCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorToBeRemovedCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.TryDropEntityCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.TryStationSurvivorAfterMissionCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UnequipConsumableFromSlotCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponBackendCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponClientCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UnfreezeGameTimeCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UnloadVillageCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UpgradeBuildingResponseCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UpgradeConsumableCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.UpgradeWeaponCommandComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent)
    };

    /// <summary>
    /// The reverse of componentTypes, mapping each type to its index, for example DestroyComponent
    /// to 41. The collection initializer calls Add for each pair, so a repeated type would throw
    /// while the class is first initialized and make every later use of the class throw. Reading a
    /// type that is not listed through the indexer throws KeyNotFoundException, while TryGetValue
    /// returns false. Each value must equal the matching constant and the type's position in
    /// componentTypes.
    /// </summary>
    public static readonly Dictionary<System.Type, int> componentTypeIndices = new Dictionary<System.Type, int> {
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AddSurvivorCommandComponent), 0 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AddVillageStorageCommand), 1 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorCommandComponent), 2 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToConstructionCommandComponent), 3 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToGatherResourceCommandComponent), 4 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToUpgradeCommandComponent), 5 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.AutoDefendCommandComponent), 6 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableCommandComponent), 7 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableResponseCommandComponent), 8 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferCommandComponent), 9 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferResponseCommandComponent), 10 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyGoodsResponseCommandComponent), 11 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyMercenaryCommandComponent), 12 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesCommandComponent), 13 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesForBuildingResponseCommandComponent), 14 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseCommandComponent), 15 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseResponseCommandComponent), 16 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.CancelBuildingPurchaseCommandComponent), 17 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.CancelMissionCommandComponent), 18 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.CancelMissionResponseCommandComponent), 19 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimDailyLoginRewardCommandComponent), 20 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimDailyLoginRewardResponseCommandComponent), 21 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimMapRewardCommandComponent), 22 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerDisplayNameCommandComponent), 23 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerDisplayNameResponseCommandComponent), 24 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerLevelRewardCommandComponent), 25 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerLevelRewardResponseCommandComponent), 26 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerMilestoneRewardCommandComponent), 27 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerMilestoneRewardResponseCommandComponent), 28 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.CollectKillGoalRewardCommandComponent), 29 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmBuildingPurchaseCommandComponent), 30 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmBuildingUpgradeCommandComponent), 31 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmHarvestCommandComponent), 32 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmInstantBuildingPurchaseCommandComponent), 33 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmInstantBuildingUpgradeCommandComponent), 34 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ConfirmRushBuildingCommandComponent), 35 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.CostsResponseCommandComponent), 36 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DefeatCommandComponent), 37 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DefeatResponseCommandComponent), 38 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DeselectCommandComponent), 39 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DeselectSelectedLayerCommand), 40 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroyComponent), 41 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroyRuinCommand), 42 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent), 43 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent), 44 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent), 45 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent), 46 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.EnsureConsumableSlotsInBackendCommandComponent), 47 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent), 48 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent), 49 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent), 50 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FacebookConnectCommandComponent), 51 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FacebookDisconnectCommandComponent), 52 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FacebookSwitchAccountCommandComponent), 53 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent), 54 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent), 55 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent), 56 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent), 57 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent), 58 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent), 59 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent), 60 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent), 61 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.FreezeGameTimeCommandComponent), 62 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent), 63 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent), 64 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent), 65 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.IdComponent), 66 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.JoinMapCommandComponent), 67 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.JoinMapResponseCommandComponent), 68 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.KillGoalResponseCommandComponent), 69 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LeaveSurvivorSpotCommandComponent), 70 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorCommandComponent), 71 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorResponseCommandComponent), 72 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LiftEntityCommandComponent), 73 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadNightCommandComponent), 74 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerCommandComponent), 75 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerResponseCommandComponent), 76 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadStoreDataCommandComponent), 77 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadVillageCommandComponent), 78 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoadVillageResponseCommandComponent), 79 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.LoseNightCommandComponent), 80 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent), 81 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent), 82 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveToSurvivorSpotCommand), 83 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.MoveWeaponCommandComponent), 84 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NewBuildingResponseCommandComponent), 85 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent), 86 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NewPlayerVillageResponseCommandComponent), 87 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorCommandComponent), 88 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorIdCommandComponent), 89 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NextWaveCommandComponent), 90 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent), 91 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent), 92 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent), 93 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent), 94 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent), 95 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent), 96 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent), 97 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent), 98 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand), 99 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent), 100 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RepairVillageCommandComponent), 101 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent), 102 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent), 103 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent), 104 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent), 105 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent), 106 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent), 107 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent), 108 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent), 109 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.ResetBuildingHealthCommandComponent), 110 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RestartComponent), 111 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RestartNightCommandComponent), 112 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent), 113 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent), 114 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent), 115 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent), 116 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent), 117 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent), 118 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent), 119 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SelectCommandComponent), 120 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent), 121 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SetAvailabilityOfSurvivorForNightCommandComponent), 122 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SetGameTimeCommandComponent), 123 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent), 124 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SkipTimeByAdCommandComponent), 125 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SkipTimeCommandComponent), 126 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SpawnConsumableComponent), 127 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartBuildingPurchaseCommandComponent), 128 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartDayCommandComponent), 129 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartDayResponseCommandComponent), 130 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartGatherResourceCommandComponent), 131 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMembershipCommandComponent), 132 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMissionCommandComponent), 133 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMissionResponseCommandComponent), 134 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartMorningCommandComponent), 135 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartNightCommandComponent), 136 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartNightResponseCommandComponent), 137 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartNightSpawnCommandComponent), 138 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartRepairBuildingCommandComponent), 139 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.StartSurvivorsResponseCommandComponent), 140 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent), 141 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SurvivorLimitExceededCommandComponent), 142 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SurvivorSkillCommandComponent), 143 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SwapConsumableSlotCommandComponent), 144 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorsCommandComponent), 145 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorToBeRemovedCommandComponent), 146 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.TryDropEntityCommandComponent), 147 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.TryStationSurvivorAfterMissionCommandComponent), 148 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UnequipConsumableFromSlotCommandComponent), 149 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponBackendCommandComponent), 150 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponClientCommandComponent), 151 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UnfreezeGameTimeCommandComponent), 152 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UnloadVillageCommandComponent), 153 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsCommandComponent), 154 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsResponseCommandComponent), 155 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UpgradeBuildingResponseCommandComponent), 156 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UpgradeConsumableCommandComponent), 157 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.UpgradeWeaponCommandComponent), 158 },
        { typeof(TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent), 159 }
    };
}
