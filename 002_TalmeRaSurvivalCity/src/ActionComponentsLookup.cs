/// <summary>
/// Gives each component kind in the TalmeRa.SurvivalCity.Unity.Action namespace a fixed integer
/// index, and converts between index, name and Type. Four views share one numbering: an int
/// constant per kind, the componentNames and componentTypes arrays read by index, and the
/// componentTypeIndices dictionary from Type back to index. The constants run from 0 to 150, with
/// names in ordinal alphabetical order, and TotalComponents is one past the last. Position i in
/// both arrays, and the dictionary value for componentTypes[i], equal the constant for that kind.
/// Adding, removing or renaming any kind therefore means editing all four in step.
/// </summary>
public static class ActionComponentsLookup {

    /// <summary>
    /// Index 0 is the first slot of each table: componentNames[0] is "Active", componentTypes[0] is
    /// ActiveComponent, and componentTypeIndices maps ActiveComponent back to 0. These are const,
    /// so any code that reads them has the number compiled in. After a renumbering here, callers in
    /// other assemblies keep the old value until they are rebuilt.
    /// </summary>
    public const int Active = 0;
    /// <summary>
    /// Sits right after Active because "Active" is a prefix of "ActiveOnPause", and a shorter
    /// prefix sorts first in ordinal order. The same rule puts Destroy (64) directly before
    /// DestroyRuinAction (65). A new name that extends an existing one therefore lands right after
    /// it.
    /// </summary>
    public const int ActiveOnPause = 1;
    /// <summary>
    /// Near-identical names split at their first differing character: "AssignNewSurvivorAction"
    /// gets 2 and "AssignSurvivorAction" gets 3 because 'N' sorts before 'S'. Inserting any name
    /// between them would raise AssignSurvivorAction and every later constant by one. The 148
    /// entries from index 3 onward in both arrays and the dictionary would then all have to move
    /// with it.
    /// </summary>
    public const int AssignNewSurvivorAction = 2;
    public const int AssignSurvivorAction = 3;
    public const int AutoDefendAction = 4;
    /// <summary>
    /// Kinds whose names mention dragging are far apart: BeginDragAction is 5,
    /// SurvivorDetailsWeaponBarBeginDragAction is 131 and SurvivorDetailsWeaponBarEndDragAction is
    /// 132. Only alphabetical position decides the number, so no range of indices stands for a
    /// group of related names.
    /// </summary>
    public const int BeginDragAction = 5;
    /// <summary>
    /// The six Buy names fill 6 through 11 only because they sort together. A test such as 6 &lt;=
    /// i &amp;&amp; i &lt;= 11 stops matching exactly those six as soon as a name is added that
    /// sorts anywhere at or before the run, because that shifts every one of them up.
    /// </summary>
    public const int BuyConsumableAction = 6;
    public const int BuyCurrencyAction = 7;
    public const int BuyDailyOfferAction = 8;
    public const int BuyGoldPackageAction = 9;
    public const int BuyResourcesAction = 10;
    public const int BuyShopLootCaseAction = 11;
    /// <summary>
    /// The Cancel names occupy 12 through 28, seventeen slots, and the Confirm names also take
    /// seventeen, 45 through 61. The two runs hold different suffixes, so a kind's position within
    /// one run does not predict its partner's position in the other.
    /// </summary>
    public const int CancelAssignSurvivorAction = 12;
    /// <summary>
    /// No fixed offset links a Cancel kind to its Confirm counterpart. CancelBuyCurrencyAction (13)
    /// and ConfirmBuyCurrencyAction (46) differ by 33, but CancelDestroyRuinAction (15) and
    /// ConfirmDestroyRuinAction (49) differ by 34. The gap grows because
    /// ConfirmDayPreparationAction (48) sorts between the Confirm entries with no Cancel partner
    /// here. Each kind has to be reached through its own constant.
    /// </summary>
    public const int CancelBuyCurrencyAction = 13;
    public const int CancelBuyResourcesAction = 14;
    public const int CancelDestroyRuinAction = 15;
    public const int CancelDismantleWeaponAction = 16;
    public const int CancelGatherResourcesAction = 17;
    public const int CancelMissionAction = 18;
    /// <summary>
    /// CancelMissionCancelAction (19), CancelMissionAction (18) and ConfirmMissionCancelAction (51)
    /// are three separate slots. "CancelMissionAction" sorts first because, right after the shared
    /// "CancelMission", 'A' comes before 'C'.
    /// </summary>
    public const int CancelMissionCancelAction = 19;
    public const int CancelNightPreparationAction = 20;
    public const int CancelPurchaseBuildingAction = 21;
    public const int CancelPurchaseItemAction = 22;
    public const int CancelPurchaseMercenaryAction = 23;
    public const int CancelRepairBuildingAction = 24;
    public const int CancelRushBuildingAction = 25;
    public const int CancelShopMenuGoldAction = 26;
    public const int CancelSkipTimeAction = 27;
    public const int CancelUpgradeBuildingAction = 28;
    /// <summary>
    /// "Change" sorts after every "Cancel" name because 'h' follows 'a' at the second letter, so
    /// ChangeLocalizationLanguageAction takes 29, the slot right after CancelUpgradeBuildingAction
    /// (28). ChangePlayerSettingsAction follows at 30 since 'L' precedes 'P'.
    /// </summary>
    public const int ChangeLocalizationLanguageAction = 29;
    public const int ChangePlayerSettingsAction = 30;
    public const int ClaimDailyLoginRewardAction = 31;
    public const int ClaimNextPlayerMilestoneRewardAction = 32;
    public const int ClaimPlayerLevelRewardAction = 33;
    /// <summary>
    /// The ten Close names run 34 through 43, and CollectKillGoalRewardAction follows at 44 because
    /// "Clo" sorts before "Col". Names that share the words KillGoal land far apart:
    /// CloseKillGoalProgressWindowAction is 38, CollectKillGoalRewardAction 44 and
    /// IncrementKillGoalChestLevelAction 83.
    /// </summary>
    public const int CloseBuildMenuAction = 34;
    public const int CloseBuyConsumableUIAction = 35;
    public const int CloseDailyLoginWindowAction = 36;
    public const int CloseGearDetailsAction = 37;
    public const int CloseKillGoalProgressWindowAction = 38;
    public const int CloseShopLootCasesAction = 39;
    public const int CloseShopMenuAction = 40;
    public const int CloseSurvivorDetailsWeaponBarAction = 41;
    public const int CloseWeaponDetailsAction = 42;
    public const int CloseWorldmapAction = 43;
    public const int CollectKillGoalRewardAction = 44;
    public const int ConfirmAssignSurvivorAction = 45;
    public const int ConfirmBuyCurrencyAction = 46;
    public const int ConfirmBuyResourcesAction = 47;
    /// <summary>
    /// Has no Cancel counterpart in this class. The night preparation names, by contrast, form a
    /// trio spread across three runs: CancelNightPreparationAction 20,
    /// ConfirmNightPreparationAction 53 and NightPreparationAction 93.
    /// </summary>
    public const int ConfirmDayPreparationAction = 48;
    public const int ConfirmDestroyRuinAction = 49;
    public const int ConfirmDismantleWeaponAction = 50;
    public const int ConfirmMissionCancelAction = 51;
    public const int ConfirmMissionCompletedAction = 52;
    public const int ConfirmNightPreparationAction = 53;
    public const int ConfirmPurchaseBuildingAction = 54;
    public const int ConfirmPurchaseItemAction = 55;
    public const int ConfirmPurchaseMercenaryAction = 56;
    public const int ConfirmRushBuildingAction = 57;
    public const int ConfirmShopMenuGoldAction = 58;
    public const int ConfirmSurvivorStartSelectionAction = 59;
    public const int ConfirmSurvivorUnlockAction = 60;
    public const int ConfirmUpgradeBuildingAction = 61;
    public const int DecreaseBuyConsumableUIAmount = 62;
    /// <summary>
    /// Dependency (63) and Destroy (64) carry no Action ending, yet they share this numbering and
    /// sort among the actions by spelling. They fall between DecreaseBuyConsumableUIAmount (62) and
    /// DestroyRuinAction (65).
    /// </summary>
    public const int Dependency = 63;
    /// <summary>
    /// Destroy and DestroyRuinAction are separate kinds with separate types: DestroyComponent at 64
    /// and DestroyRuinActionComponent at 65. The dictionary matches keys by exact Type, so looking
    /// up one never yields the other's index.
    /// </summary>
    public const int Destroy = 64;
    public const int DestroyRuinAction = 65;
    public const int DismantleWeaponAction = 66;
    /// <summary>
    /// DropAction, DropByClickAction and DropOnElementAction take 67, 68 and 69, ordered by the
    /// letter that follows "Drop": 'A', then 'B', then 'O'.
    /// </summary>
    public const int DropAction = 67;
    public const int DropByClickAction = 68;
    public const int DropOnElementAction = 69;
    public const int EquipWeaponToCurrentSelectedSurvivorAction = 70;
    /// <summary>
    /// Names mentioning Facebook appear at 71, 72, 88, 121, 122 and 134, since only the leading
    /// word places a name. "FacebookDisconnectAccountSuccessAction" precedes
    /// "FacebookSwitchAccountsSuccessAction" because 'D' sorts before 'S'.
    /// </summary>
    public const int FacebookDisconnectAccountSuccessAction = 71;
    public const int FacebookSwitchAccountsSuccessAction = 72;
    /// <summary>
    /// The five Finish names take 73 through 77. FinishBuildingAction comes before
    /// FinishBuildingUpgradeAction because, after the shared "FinishBuilding", 'A' sorts before
    /// 'U'.
    /// </summary>
    public const int FinishBuildingAction = 73;
    public const int FinishBuildingUpgradeAction = 74;
    public const int FinishConstructionAction = 75;
    public const int FinishGatherResourceAction = 76;
    public const int FinishMissionAction = 77;
    public const int GatherResourceAction = 78;
    public const int GoHomeAction = 79;
    public const int HarvestBuildingAction = 80;
    /// <summary>
    /// Takes 81 because "Id" sorts after "HarvestBuildingAction" and before
    /// "IncreaseBuyConsumableUIAmount", where 'd' precedes 'n'. Accordingly componentNames[81] is
    /// "Id", componentTypes[81] is IdComponent, and the dictionary maps IdComponent to 81.
    /// </summary>
    public const int Id = 81;
    public const int IncreaseBuyConsumableUIAmount = 82;
    public const int IncrementKillGoalChestLevelAction = 83;
    public const int LevelUpSurvivorAction = 84;
    /// <summary>
    /// Settings names sit apart: ChangePlayerSettingsAction is 30 and LoadPlayerSettingsAction is
    /// 85. Within the L names, "Lev", "Loa", "Loc" and "Los" order LevelUpSurvivorAction 84 through
    /// LoseNightAction 87.
    /// </summary>
    public const int LoadPlayerSettingsAction = 85;
    public const int LocalNotificationRegisterAction = 86;
    public const int LoseNightAction = 87;
    public const int ManageFacebookConnectAction = 88;
    public const int MoveConsumableInSlotAction = 89;
    public const int MoveSelectedConsumableInSlotAction = 90;
    /// <summary>
    /// Mute and unmute kinds have no arithmetic link: MuteMusicAction is 91 and MuteSoundAction 92,
    /// but UnmuteMusicAction is 139 and UnmuteSoundAction 140. Within each pair Music precedes
    /// Sound because 'M' sorts before 'S'.
    /// </summary>
    public const int MuteMusicAction = 91;
    public const int MuteSoundAction = 92;
    public const int NightPreparationAction = 93;
    /// <summary>
    /// The ten Open names run 94 through 103. OpenBuildMenuAction (94) and CloseBuildMenuAction
    /// (34) differ by 60, but OpenShopLootCasesAction (98) and CloseShopLootCasesAction (39) differ
    /// by 59. The gap shrinks because CloseKillGoalProgressWindowAction has no Open partner. It
    /// widens back to 60 at the Worldmap pair because the Open run holds two WeaponDetails names
    /// where the Close run holds one.
    /// </summary>
    public const int OpenBuildMenuAction = 94;
    public const int OpenBuyConsumableUIAction = 95;
    public const int OpenDailyLoginWindowAction = 96;
    public const int OpenGearDetailsAction = 97;
    public const int OpenShopLootCasesAction = 98;
    public const int OpenShopMenuAction = 99;
    public const int OpenSurvivorDetailsWeaponBarAction = 100;
    public const int OpenWeaponDetailsForSpecificWeaponAction = 101;
    public const int OpenWeaponDetailsForWeaponTypeAction = 102;
    public const int OpenWorldmapAction = 103;
    /// <summary>
    /// PauseAction (104) and UnpauseAction (141) are unrelated by number, and ActiveOnPause (1) is
    /// a third kind with its own slot. Sorting by spelling is the only rule that placed them.
    /// </summary>
    public const int PauseAction = 104;
    public const int PlaceConsumableAction = 105;
    public const int PurchaseBuildingAction = 106;
    public const int PurchaseItemAction = 107;
    public const int RepairBuildingAction = 108;
    public const int RepairVillageAction = 109;
    /// <summary>
    /// Night-related names fall wherever their first word sorts: LoseNightAction 87,
    /// NightPreparationAction 93, RestartNightAction 110 and StartNightAction 128. "Restart"
    /// precedes "Restore" (RestorePurchasesAction, 111) since 'a' sorts before 'o'.
    /// </summary>
    public const int RestartNightAction = 110;
    public const int RestorePurchasesAction = 111;
    public const int RushBuildingAction = 112;
    public const int SelectBuildMenuCategoryItemAction = 113;
    public const int SelectDragDroppableInfoAction = 114;
    public const int SelectGearDetailsConsumableAction = 115;
    /// <summary>
    /// Lacks the Action ending and follows SelectGearDetailsConsumableAction (115) because, after
    /// the shared "SelectGearDetailsConsumable", 'A' precedes 'U'. Its type
    /// SelectGearDetailsConsumableUpgradeComponent is the name plus Component.
    /// </summary>
    public const int SelectGearDetailsConsumableUpgrade = 116;
    public const int SelectShopMenuCategoryItemAction = 117;
    public const int SelectWeaponDetailsCategoryItemAction = 118;
    public const int ShopMenuGoldAction = 119;
    public const int ShopMenuMercenariesAction = 120;
    /// <summary>
    /// The type at componentTypes[121] is ShowDisconnectFacebookAccountAction with no Component
    /// suffix, so componentNames[121] equals the whole type name. Type.Name matches its stored
    /// string only for the five entries of this shape: 121, 124, 134, 135 and 150. For every other
    /// entry, Type.Name is the string plus Component.
    /// </summary>
    public const int ShowDisconnectFacebookAccountAction = 121;
    public const int ShowSwitchFacebookAccountAction = 122;
    public const int ShowSwitchSocialConnectAccountAction = 123;
    /// <summary>
    /// Its type is likewise SkipTimeByCurrencyAction with no suffix, while CancelSkipTimeAction at
    /// 27 maps to CancelSkipTimeActionComponent. Both are reached the same way: by index in
    /// componentTypes, or by exact Type in componentTypeIndices.
    /// </summary>
    public const int SkipTimeByCurrencyAction = 124;
    public const int SocialConnectManageAccountCancelAction = 125;
    public const int SocialConnectSwitchAccountsSuccessAction = 126;
    public const int StartInAppPurchaseAction = 127;
    public const int StartNightAction = 128;
    public const int StartTrackingAction = 129;
    public const int SurvivorDetailsEquipWeaponToSurvivorAction = 130;
    public const int SurvivorDetailsWeaponBarBeginDragAction = 131;
    public const int SurvivorDetailsWeaponBarEndDragAction = 132;
    public const int SurvivorSkillAction = 133;
    /// <summary>
    /// SwitchFacebookAccountAction (134) and SwitchSocialConnectAccountAction (135) map to types
    /// named exactly as their strings. SwitchWorldmapAction (136), in the same run, maps to
    /// SwitchWorldmapActionComponent, so the suffix pattern changes within one run of names.
    /// </summary>
    public const int SwitchFacebookAccountAction = 134;
    public const int SwitchSocialConnectAccountAction = 135;
    public const int SwitchWorldmapAction = 136;
    public const int ToggleShowFramesAction = 137;
    public const int UnlockSurvivorAction = 138;
    public const int UnmuteMusicAction = 139;
    public const int UnmuteSoundAction = 140;
    public const int UnpauseAction = 141;
    /// <summary>
    /// Sorts after UnpauseAction (141) since 'p' follows 'n' at the second letter. Names mentioning
    /// mercenaries are scattered: CancelPurchaseMercenaryAction 23, ConfirmPurchaseMercenaryAction
    /// 56, ShopMenuMercenariesAction 120 and this one at 142.
    /// </summary>
    public const int UpdateAvailableMercenariesAction = 142;
    public const int UpgradeBuildingAction = 143;
    public const int UpgradeConsumableAction = 144;
    /// <summary>
    /// Another name without the Action ending. It falls between UpgradeConsumableAction (144) and
    /// UpgradeWeaponAction (146) because, after "Upgrade", 'C' &lt; 'T' &lt; 'W'. Its type is the
    /// name plus Component.
    /// </summary>
    public const int UpgradeToSelectedGearDetailsUpgradeConsumable = 145;
    public const int UpgradeWeaponAction = 146;
    public const int VisitHomeVillageAction = 147;
    public const int VisitVillageAction = 148;
    public const int WeaponDetailsBackToSurvivorDetailsAction = 149;
    /// <summary>
    /// The highest index, so TotalComponents is 151. Its type
    /// WeaponDetailsChangeShowingWeaponTypeAction has no Component suffix, and the dictionary's
    /// last entry maps it to 150. A new name sorting after it would take 151 and raise
    /// TotalComponents to 152.
    /// </summary>
    public const int WeaponDetailsChangeShowingWeaponTypeAction = 150;

    /// <summary>
    /// The count of kinds, one more than the largest index (150 + 1). Both arrays hold 151 entries,
    /// so their Length equals this value. Indexing either array with 151 or more, or with a
    /// negative value, throws IndexOutOfRangeException, and a table sized with this count has
    /// exactly one slot per constant from 0 to 150.
    /// </summary>
    public const int TotalComponents = 151;

    /// <summary>
    /// Entry i is the name for index i; for example, componentNames[81] is "Id" and
    /// componentNames[150] is "WeaponDetailsChangeShowingWeaponTypeAction". readonly fixes only the
    /// array reference, so any code can overwrite an element through this public field, and every
    /// reader sees the change. There is no string-to-index map here. Because the entries are in
    /// ordinal order, Array.BinarySearch with StringComparer.Ordinal finds a name in at most eight
    /// comparisons, while Array.IndexOf scans from the start.
    /// </summary>
    public static readonly string[] componentNames = {
        "Active",
        "ActiveOnPause",
        "AssignNewSurvivorAction",
        "AssignSurvivorAction",
        "AutoDefendAction",
        "BeginDragAction",
        "BuyConsumableAction",
        "BuyCurrencyAction",
        "BuyDailyOfferAction",
        "BuyGoldPackageAction",
        "BuyResourcesAction",
        "BuyShopLootCaseAction",
        "CancelAssignSurvivorAction",
        "CancelBuyCurrencyAction",
        "CancelBuyResourcesAction",
        "CancelDestroyRuinAction",
        "CancelDismantleWeaponAction",
        "CancelGatherResourcesAction",
        "CancelMissionAction",
        "CancelMissionCancelAction",
        "CancelNightPreparationAction",
        "CancelPurchaseBuildingAction",
        "CancelPurchaseItemAction",
        "CancelPurchaseMercenaryAction",
        "CancelRepairBuildingAction",
        "CancelRushBuildingAction",
        "CancelShopMenuGoldAction",
        "CancelSkipTimeAction",
        "CancelUpgradeBuildingAction",
        "ChangeLocalizationLanguageAction",
        "ChangePlayerSettingsAction",
        "ClaimDailyLoginRewardAction",
        "ClaimNextPlayerMilestoneRewardAction",
        "ClaimPlayerLevelRewardAction",
        "CloseBuildMenuAction",
        "CloseBuyConsumableUIAction",
        "CloseDailyLoginWindowAction",
        "CloseGearDetailsAction",
        "CloseKillGoalProgressWindowAction",
        "CloseShopLootCasesAction",
        "CloseShopMenuAction",
        "CloseSurvivorDetailsWeaponBarAction",
        "CloseWeaponDetailsAction",
        "CloseWorldmapAction",
        "CollectKillGoalRewardAction",
        "ConfirmAssignSurvivorAction",
        "ConfirmBuyCurrencyAction",
        "ConfirmBuyResourcesAction",
        "ConfirmDayPreparationAction",
        "ConfirmDestroyRuinAction",
        "ConfirmDismantleWeaponAction",
        "ConfirmMissionCancelAction",
        "ConfirmMissionCompletedAction",
        "ConfirmNightPreparationAction",
        "ConfirmPurchaseBuildingAction",
        "ConfirmPurchaseItemAction",
        "ConfirmPurchaseMercenaryAction",
        "ConfirmRushBuildingAction",
        "ConfirmShopMenuGoldAction",
        "ConfirmSurvivorStartSelectionAction",
        "ConfirmSurvivorUnlockAction",
        "ConfirmUpgradeBuildingAction",
        "DecreaseBuyConsumableUIAmount",
        "Dependency",
        "Destroy",
        "DestroyRuinAction",
        "DismantleWeaponAction",
        "DropAction",
        "DropByClickAction",
        "DropOnElementAction",
        "EquipWeaponToCurrentSelectedSurvivorAction",
        "FacebookDisconnectAccountSuccessAction",
        "FacebookSwitchAccountsSuccessAction",
        "FinishBuildingAction",
        "FinishBuildingUpgradeAction",
        "FinishConstructionAction",
        "FinishGatherResourceAction",
        "FinishMissionAction",
        "GatherResourceAction",
        "GoHomeAction",
        "HarvestBuildingAction",
        "Id",
        "IncreaseBuyConsumableUIAmount",
        "IncrementKillGoalChestLevelAction",
        "LevelUpSurvivorAction",
        "LoadPlayerSettingsAction",
        "LocalNotificationRegisterAction",
        "LoseNightAction",
        "ManageFacebookConnectAction",
        "MoveConsumableInSlotAction",
        "MoveSelectedConsumableInSlotAction",
        "MuteMusicAction",
        "MuteSoundAction",
        "NightPreparationAction",
        "OpenBuildMenuAction",
        "OpenBuyConsumableUIAction",
        "OpenDailyLoginWindowAction",
        "OpenGearDetailsAction",
        "OpenShopLootCasesAction",
        "OpenShopMenuAction",
        "OpenSurvivorDetailsWeaponBarAction",
        "OpenWeaponDetailsForSpecificWeaponAction",
        "OpenWeaponDetailsForWeaponTypeAction",
        "OpenWorldmapAction",
        "PauseAction",
        "PlaceConsumableAction",
        "PurchaseBuildingAction",
        "PurchaseItemAction",
        "RepairBuildingAction",
        "RepairVillageAction",
        "RestartNightAction",
        "RestorePurchasesAction",
        "RushBuildingAction",
        "SelectBuildMenuCategoryItemAction",
        "SelectDragDroppableInfoAction",
        "SelectGearDetailsConsumableAction",
        "SelectGearDetailsConsumableUpgrade",
        "SelectShopMenuCategoryItemAction",
        "SelectWeaponDetailsCategoryItemAction",
        "ShopMenuGoldAction",
        "ShopMenuMercenariesAction",
        "ShowDisconnectFacebookAccountAction",
        "ShowSwitchFacebookAccountAction",
        "ShowSwitchSocialConnectAccountAction",
        "SkipTimeByCurrencyAction",
        "SocialConnectManageAccountCancelAction",
        "SocialConnectSwitchAccountsSuccessAction",
        "StartInAppPurchaseAction",
        "StartNightAction",
        "StartTrackingAction",
        "SurvivorDetailsEquipWeaponToSurvivorAction",
        "SurvivorDetailsWeaponBarBeginDragAction",
        "SurvivorDetailsWeaponBarEndDragAction",
        "SurvivorSkillAction",
        "SwitchFacebookAccountAction",
        "SwitchSocialConnectAccountAction",
        "SwitchWorldmapAction",
        "ToggleShowFramesAction",
        "UnlockSurvivorAction",
        "UnmuteMusicAction",
        "UnmuteSoundAction",
        "UnpauseAction",
        "UpdateAvailableMercenariesAction",
        "UpgradeBuildingAction",
        "UpgradeConsumableAction",
        "UpgradeToSelectedGearDetailsUpgradeConsumable",
        "UpgradeWeaponAction",
        "VisitHomeVillageAction",
        "VisitVillageAction",
        "WeaponDetailsBackToSurvivorDetailsAction",
        "WeaponDetailsChangeShowingWeaponTypeAction"
    };

    /// <summary>
    /// Entry i is the Type for index i; for example, componentTypes[0] is ActiveComponent and
    /// componentTypes[64] is DestroyComponent. Each typeof is checked at compile time, so removing
    /// or renaming one of these types breaks the build here instead of failing at run time.
    /// Overwriting an element of this public array leaves componentTypeIndices untouched, after
    /// which the two no longer invert each other.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TalmeRa.SurvivalCity.Unity.Action.ActiveComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ActiveOnPauseComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.AssignNewSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.AssignSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.AutoDefendActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BeginDragActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BuyConsumableActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BuyCurrencyActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BuyDailyOfferActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BuyGoldPackageActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BuyResourcesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.BuyShopLootCaseActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelAssignSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelBuyCurrencyActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelBuyResourcesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelDestroyRuinActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelDismantleWeaponActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelGatherResourcesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelMissionActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelMissionCancelActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelNightPreparationActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseItemActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseMercenaryActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelRepairBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelRushBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelShopMenuGoldActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelSkipTimeActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CancelUpgradeBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ChangeLocalizationLanguageActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ChangePlayerSettingsActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ClaimDailyLoginRewardActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ClaimNextPlayerMilestoneRewardActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ClaimPlayerLevelRewardActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseBuildMenuActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseBuyConsumableUIActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseDailyLoginWindowActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseGearDetailsActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseKillGoalProgressWindowActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseShopLootCasesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseShopMenuActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseSurvivorDetailsWeaponBarActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseWeaponDetailsActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CloseWorldmapActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.CollectKillGoalRewardActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmAssignSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyCurrencyActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyResourcesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmDayPreparationActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmDestroyRuinActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmDismantleWeaponActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCancelActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCompletedActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmNightPreparationActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseItemActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseMercenaryActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmRushBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmShopMenuGoldActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorStartSelectionActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorUnlockActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmUpgradeBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DecreaseBuyConsumableUIAmountComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DependencyComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DestroyComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DestroyRuinActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DismantleWeaponActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DropActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DropByClickActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.DropOnElementActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.EquipWeaponToCurrentSelectedSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FacebookDisconnectAccountSuccessActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FacebookSwitchAccountsSuccessActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FinishBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FinishBuildingUpgradeActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FinishConstructionActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FinishGatherResourceActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.FinishMissionActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.GatherResourceActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.GoHomeActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.HarvestBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.IdComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.IncreaseBuyConsumableUIAmountComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.IncrementKillGoalChestLevelActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.LevelUpSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.LoadPlayerSettingsActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.LocalNotificationRegisterActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.LoseNightActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ManageFacebookConnectActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.MoveConsumableInSlotActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.MoveSelectedConsumableInSlotActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.MuteMusicActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.MuteSoundActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.NightPreparationActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenBuildMenuActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenBuyConsumableUIActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenDailyLoginWindowActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenGearDetailsActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenShopLootCasesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenShopMenuActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenSurvivorDetailsWeaponBarActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForSpecificWeaponActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForWeaponTypeActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.OpenWorldmapActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.PauseActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.PlaceConsumableActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.PurchaseBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.PurchaseItemActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.RepairBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.RepairVillageActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.RestartNightActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.RestorePurchasesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.RushBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SelectBuildMenuCategoryItemActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SelectDragDroppableInfoActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableUpgradeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SelectShopMenuCategoryItemActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SelectWeaponDetailsCategoryItemActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ShopMenuGoldActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ShopMenuMercenariesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ShowDisconnectFacebookAccountAction),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ShowSwitchFacebookAccountActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ShowSwitchSocialConnectAccountActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SkipTimeByCurrencyAction),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SocialConnectManageAccountCancelActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SocialConnectSwitchAccountsSuccessActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.StartInAppPurchaseActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.StartNightActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.StartTrackingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsEquipWeaponToSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarBeginDragActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarEndDragActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorSkillActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SwitchFacebookAccountAction),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SwitchSocialConnectAccountAction),
        typeof(TalmeRa.SurvivalCity.Unity.Action.SwitchWorldmapActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.ToggleShowFramesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UnlockSurvivorActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UnmuteMusicActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UnmuteSoundActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UnpauseActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UpdateAvailableMercenariesActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeBuildingActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeConsumableActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeToSelectedGearDetailsUpgradeConsumableComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeWeaponActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.VisitHomeVillageActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.VisitVillageActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsBackToSurvivorDetailsActionComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsChangeShowingWeaponTypeAction)
    };

    /// <summary>
    /// Inverse of componentTypes: for each i, componentTypeIndices[componentTypes[i]] == i, so
    /// typeof(IdComponent) yields 81. The collection initializer calls Add per entry, so a
    /// duplicate key would throw ArgumentException while the class's static fields are initialized,
    /// and that would surface as TypeInitializationException on first use of the class. The indexer
    /// throws KeyNotFoundException for an unlisted type, while TryGetValue returns false instead.
    /// Keys are exact Type objects, so a subclass or base class of a listed type finds nothing.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<System.Type, int> componentTypeIndices =
        new System.Collections.Generic.Dictionary<System.Type, int> {
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ActiveComponent), 0 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ActiveOnPauseComponent), 1 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.AssignNewSurvivorActionComponent), 2 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.AssignSurvivorActionComponent), 3 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.AutoDefendActionComponent), 4 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BeginDragActionComponent), 5 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BuyConsumableActionComponent), 6 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BuyCurrencyActionComponent), 7 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BuyDailyOfferActionComponent), 8 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BuyGoldPackageActionComponent), 9 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BuyResourcesActionComponent), 10 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.BuyShopLootCaseActionComponent), 11 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelAssignSurvivorActionComponent), 12 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelBuyCurrencyActionComponent), 13 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelBuyResourcesActionComponent), 14 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelDestroyRuinActionComponent), 15 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelDismantleWeaponActionComponent), 16 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelGatherResourcesActionComponent), 17 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelMissionActionComponent), 18 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelMissionCancelActionComponent), 19 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelNightPreparationActionComponent), 20 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseBuildingActionComponent), 21 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseItemActionComponent), 22 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseMercenaryActionComponent), 23 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelRepairBuildingActionComponent), 24 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelRushBuildingActionComponent), 25 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelShopMenuGoldActionComponent), 26 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelSkipTimeActionComponent), 27 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CancelUpgradeBuildingActionComponent), 28 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ChangeLocalizationLanguageActionComponent), 29 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ChangePlayerSettingsActionComponent), 30 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ClaimDailyLoginRewardActionComponent), 31 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ClaimNextPlayerMilestoneRewardActionComponent), 32 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ClaimPlayerLevelRewardActionComponent), 33 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseBuildMenuActionComponent), 34 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseBuyConsumableUIActionComponent), 35 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseDailyLoginWindowActionComponent), 36 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseGearDetailsActionComponent), 37 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseKillGoalProgressWindowActionComponent), 38 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseShopLootCasesActionComponent), 39 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseShopMenuActionComponent), 40 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseSurvivorDetailsWeaponBarActionComponent), 41 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseWeaponDetailsActionComponent), 42 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CloseWorldmapActionComponent), 43 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.CollectKillGoalRewardActionComponent), 44 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmAssignSurvivorActionComponent), 45 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyCurrencyActionComponent), 46 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyResourcesActionComponent), 47 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmDayPreparationActionComponent), 48 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmDestroyRuinActionComponent), 49 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmDismantleWeaponActionComponent), 50 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCancelActionComponent), 51 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCompletedActionComponent), 52 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmNightPreparationActionComponent), 53 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseBuildingActionComponent), 54 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseItemActionComponent), 55 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseMercenaryActionComponent), 56 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmRushBuildingActionComponent), 57 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmShopMenuGoldActionComponent), 58 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorStartSelectionActionComponent), 59 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorUnlockActionComponent), 60 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ConfirmUpgradeBuildingActionComponent), 61 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DecreaseBuyConsumableUIAmountComponent), 62 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DependencyComponent), 63 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DestroyComponent), 64 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DestroyRuinActionComponent), 65 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DismantleWeaponActionComponent), 66 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DropActionComponent), 67 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DropByClickActionComponent), 68 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.DropOnElementActionComponent), 69 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.EquipWeaponToCurrentSelectedSurvivorActionComponent), 70 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FacebookDisconnectAccountSuccessActionComponent), 71 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FacebookSwitchAccountsSuccessActionComponent), 72 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FinishBuildingActionComponent), 73 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FinishBuildingUpgradeActionComponent), 74 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FinishConstructionActionComponent), 75 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FinishGatherResourceActionComponent), 76 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.FinishMissionActionComponent), 77 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.GatherResourceActionComponent), 78 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.GoHomeActionComponent), 79 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.HarvestBuildingActionComponent), 80 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.IdComponent), 81 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.IncreaseBuyConsumableUIAmountComponent), 82 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.IncrementKillGoalChestLevelActionComponent), 83 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.LevelUpSurvivorActionComponent), 84 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.LoadPlayerSettingsActionComponent), 85 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.LocalNotificationRegisterActionComponent), 86 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.LoseNightActionComponent), 87 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ManageFacebookConnectActionComponent), 88 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.MoveConsumableInSlotActionComponent), 89 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.MoveSelectedConsumableInSlotActionComponent), 90 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.MuteMusicActionComponent), 91 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.MuteSoundActionComponent), 92 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.NightPreparationActionComponent), 93 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenBuildMenuActionComponent), 94 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenBuyConsumableUIActionComponent), 95 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenDailyLoginWindowActionComponent), 96 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenGearDetailsActionComponent), 97 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenShopLootCasesActionComponent), 98 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenShopMenuActionComponent), 99 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenSurvivorDetailsWeaponBarActionComponent), 100 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForSpecificWeaponActionComponent), 101 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForWeaponTypeActionComponent), 102 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.OpenWorldmapActionComponent), 103 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.PauseActionComponent), 104 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.PlaceConsumableActionComponent), 105 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.PurchaseBuildingActionComponent), 106 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.PurchaseItemActionComponent), 107 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.RepairBuildingActionComponent), 108 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.RepairVillageActionComponent), 109 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.RestartNightActionComponent), 110 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.RestorePurchasesActionComponent), 111 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.RushBuildingActionComponent), 112 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SelectBuildMenuCategoryItemActionComponent), 113 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SelectDragDroppableInfoActionComponent), 114 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableActionComponent), 115 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableUpgradeComponent), 116 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SelectShopMenuCategoryItemActionComponent), 117 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SelectWeaponDetailsCategoryItemActionComponent), 118 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ShopMenuGoldActionComponent), 119 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ShopMenuMercenariesActionComponent), 120 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ShowDisconnectFacebookAccountAction), 121 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ShowSwitchFacebookAccountActionComponent), 122 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ShowSwitchSocialConnectAccountActionComponent), 123 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SkipTimeByCurrencyAction), 124 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SocialConnectManageAccountCancelActionComponent), 125 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SocialConnectSwitchAccountsSuccessActionComponent), 126 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.StartInAppPurchaseActionComponent), 127 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.StartNightActionComponent), 128 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.StartTrackingActionComponent), 129 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsEquipWeaponToSurvivorActionComponent), 130 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarBeginDragActionComponent), 131 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarEndDragActionComponent), 132 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SurvivorSkillActionComponent), 133 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SwitchFacebookAccountAction), 134 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SwitchSocialConnectAccountAction), 135 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.SwitchWorldmapActionComponent), 136 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.ToggleShowFramesActionComponent), 137 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UnlockSurvivorActionComponent), 138 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UnmuteMusicActionComponent), 139 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UnmuteSoundActionComponent), 140 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UnpauseActionComponent), 141 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UpdateAvailableMercenariesActionComponent), 142 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeBuildingActionComponent), 143 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeConsumableActionComponent), 144 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeToSelectedGearDetailsUpgradeConsumableComponent), 145 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.UpgradeWeaponActionComponent), 146 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.VisitHomeVillageActionComponent), 147 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.VisitVillageActionComponent), 148 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsBackToSurvivorDetailsActionComponent), 149 },
            { typeof(TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsChangeShowingWeaponTypeAction), 150 }
    };
}
