public sealed partial class UIMatcher {
    public static Entitas.IAllOfMatcher<UIEntity> SelectedLeaderboardUniqueStateListener {
        get {
            // The slot is a bare literal. Renaming the property still reads 641, while editing the
            // number quietly returns another slot's matcher. Nothing at compile time ties a
            // property name to its slot, so keep the two in step by hand.
            return uIMatchers[641];
        }
    }
    /// <summary>
    /// Every call yields the reference stored in slot 642, not a copy. All callers therefore share
    /// one matcher object, and a change made through it is seen by every other reader of this
    /// property.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SelectedStateListener {
        get {
            // No null check or lazy creation happens here. A null in slot 642 goes straight to the
            // caller. If the array has fewer than 643 elements, this read throws
            // IndexOutOfRangeException when the getter runs, not earlier.
            return uIMatchers[642];
        }
    }
    /// <summary>
    /// The getter is static, so reading slot 643 needs no UIMatcher instance. Static members cannot
    /// be overridden, so no caller can see a different slot behind this name.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SetStartSurvivorsAndRequestStatsCommandGroupEventListener {
        get {
            return uIMatchers[643];
        }
    }
    /// <summary>
    /// ShopLootCase reads 644 but ShopLootCaseStateListener reads 653, nine slots on. A listener's
    /// slot therefore can't be found by adding a fixed offset to its base name's slot. Look up each
    /// property's own literal.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCase {
        get {
            return uIMatchers[644];
        }
    }
    /// <summary>
    /// Here the related pair is adjacent: ShopLootCaseCosts at 645 and
    /// ShopLootCaseCostsStateListener at 646. The distance between a name and its listener depends
    /// only on how many other names are listed between them.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseCosts {
        get {
            return uIMatchers[645];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseCostsStateListener {
        get {
            return uIMatchers[646];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseEventListener {
        get {
            return uIMatchers[647];
        }
    }
    /// <summary>
    /// Slot 648 is the eighth in this run (648 − 641 + 1 = 8). The slots climb by exactly one per
    /// property, so a property's place in the listing gives its slot, and a slot gives its place.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseOrder {
        get {
            return uIMatchers[648];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCasePicks {
        get {
            return uIMatchers[649];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCasePicksStateListener {
        get {
            return uIMatchers[650];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseRarity {
        get {
            return uIMatchers[651];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseRarityStateListener {
        get {
            return uIMatchers[652];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCaseStateListener {
        get {
            return uIMatchers[653];
        }
    }
    /// <summary>
    /// The twelve ShopLootCase-prefixed properties fill 644 to 655 in one unbroken block. Adding a
    /// name inside it while keeping the slots contiguous would mean renumbering every later
    /// property up to 849, and moving the array's contents to match so each name keeps its matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCasesUI {
        get {
            return uIMatchers[654];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopLootCasesUIUniqueStateListener {
        get {
            return uIMatchers[655];
        }
    }
    /// <summary>
    /// The ShopMenu-prefixed names take the next thirteen slots, 656 through 668, starting right
    /// where the ShopLootCase block ends at 655.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuCategoryItem {
        get {
            return uIMatchers[656];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuCategoryItemEventListener {
        get {
            return uIMatchers[657];
        }
    }
    /// <summary>
    /// The declared type IAllOfMatcher&lt;UIEntity&gt; binds the result to UIEntity. Handing it to
    /// code that expects a matcher over a different entity type fails at compile time rather than
    /// at run time.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuCategoryItemIsSelected {
        get {
            return uIMatchers[658];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuCategoryItemIsSelectedStateListener {
        get {
            return uIMatchers[659];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuCategoryItemStateListener {
        get {
            return uIMatchers[660];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuDefensesUI {
        get {
            return uIMatchers[661];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuDefensesUIUniqueStateListener {
        get {
            return uIMatchers[662];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuGoldUI {
        get {
            return uIMatchers[663];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuGoldUIUniqueStateListener {
        get {
            return uIMatchers[664];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuMercenariesUI {
        get {
            return uIMatchers[665];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuMercenariesUIUniqueStateListener {
        get {
            return uIMatchers[666];
        }
    }
    /// <summary>
    /// Neither ShopMenuOpenWithType (667) nor ShopMenuWindow (668) has a listener-suffixed
    /// companion anywhere in 641 to 849. Not every base name here comes paired with a listener
    /// slot.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuOpenWithType {
        get {
            return uIMatchers[667];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShopMenuWindow {
        get {
            return uIMatchers[668];
        }
    }
    /// <summary>
    /// ShotFiredGroupEventListener (669) and ShotFiredStateListener (670) share a prefix but read
    /// different slots. Swapping one name for the other compiles fine and silently changes which
    /// matcher a caller gets.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShotFiredGroupEventListener {
        get {
            return uIMatchers[669];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShotFiredStateListener {
        get {
            return uIMatchers[670];
        }
    }
    /// <summary>
    /// These properties have getters only, so no caller can replace a slot's matcher through them.
    /// Whatever fills the uIMatchers array decides what slot 671 and every other slot return.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShowFps {
        get {
            return uIMatchers[671];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShowLoadingBar {
        get {
            return uIMatchers[672];
        }
    }
    /// <summary>
    /// ShowLoadingScreen (673) and ShowLoadingScreenStateListener (674) are adjacent.
    /// ShowLoadingBar (672) sits just before them with no listener of its own in this range.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> ShowLoadingScreen {
        get {
            return uIMatchers[673];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> ShowLoadingScreenStateListener {
        get {
            return uIMatchers[674];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SimulationTimeScaleUniqueStateListener {
        get {
            return uIMatchers[675];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SimulationTimeUniqueStateListener {
        get {
            return uIMatchers[676];
        }
    }
    /// <summary>
    /// Reading slot 677 is a single array access and allocates nothing. Calling SkipTimeAction
    /// inside a loop or on every frame costs about the same as keeping the result in a local.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SkipTimeAction {
        get {
            return uIMatchers[677];
        }
    }
    /// <summary>
    /// If slot 678 is ever assigned a new matcher, references obtained earlier keep pointing at the
    /// old object. Later calls to this property return the new one.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SkipTimeActionUniqueStateListener {
        get {
            return uIMatchers[678];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SkipTimeByAdCommandGroupEventListener {
        get {
            return uIMatchers[679];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SkipTimeCommandGroupEventListener {
        get {
            return uIMatchers[680];
        }
    }
    /// <summary>
    /// Eight SocialConnect-prefixed properties fill 681 to 688 contiguously. SocialConnectConnected
    /// (683), SocialConnectConnectedOnStart (684) and SocialConnectConnectedUniqueStateListener
    /// (685) share a prefix, yet they read three distinct slots, so each may hold its own matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectAsked {
        get {
            return uIMatchers[681];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectAttempts {
        get {
            return uIMatchers[682];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectConnected {
        get {
            return uIMatchers[683];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectConnectedOnStart {
        get {
            return uIMatchers[684];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectConnectedUniqueStateListener {
        get {
            return uIMatchers[685];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectSwitchAccountsUI {
        get {
            return uIMatchers[686];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectSwitchAccountsUIUniqueStateListener {
        get {
            return uIMatchers[687];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SocialConnectSwitchSuccess {
        get {
            return uIMatchers[688];
        }
    }
    /// <summary>
    /// SoundMuted reads 689, and its UniqueStateListener counterpart reads the very next slot, 690.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SoundMuted {
        get {
            return uIMatchers[689];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SoundMutedUniqueStateListener {
        get {
            return uIMatchers[690];
        }
    }
    /// <summary>
    /// The StartDay-prefixed names fill seven slots, 691 to 697. StartDayCommandGroupEventListener
    /// (691) comes ahead of StartDayInfo (692), so a block does not begin with its shortest name.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> StartDayCommandGroupEventListener {
        get {
            return uIMatchers[691];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartDayInfo {
        get {
            return uIMatchers[692];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartDayInfoUniqueStateListener {
        get {
            return uIMatchers[693];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartDayResponseCommandGroupEventListener {
        get {
            return uIMatchers[694];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartDayUI {
        get {
            return uIMatchers[695];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartDayUIGroupEventListener {
        get {
            return uIMatchers[696];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartDayUIUniqueStateListener {
        get {
            return uIMatchers[697];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartGatherResourceCommandGroupEventListener {
        get {
            return uIMatchers[698];
        }
    }
    /// <summary>
    /// StartMissionAction is at 699. Its UniqueStateListener at 700 is the 60th slot of this run
    /// (700 − 641 + 1 = 60).
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> StartMissionAction {
        get {
            return uIMatchers[699];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartMissionActionUniqueStateListener {
        get {
            return uIMatchers[700];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartMissionCommandGroupEventListener {
        get {
            return uIMatchers[701];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartMissionInfo {
        get {
            return uIMatchers[702];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartMissionInfoUniqueStateListener {
        get {
            return uIMatchers[703];
        }
    }
    /// <summary>
    /// StartMorningCommandEventListener (704) sits between StartMissionInfoUniqueStateListener
    /// (703) and StartNightCommandGroupEventListener (705). No StartMorning base property appears
    /// in this range.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> StartMorningCommandEventListener {
        get {
            return uIMatchers[704];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartNightCommandGroupEventListener {
        get {
            return uIMatchers[705];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartNightResponseCommandGroupEventListener {
        get {
            return uIMatchers[706];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartRepairBuildingCommandGroupEventListener {
        get {
            return uIMatchers[707];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartSurvivorSelectionUI {
        get {
            return uIMatchers[708];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartSurvivorSelectionUIUniqueStateListener {
        get {
            return uIMatchers[709];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StartSurvivorsResponseCommandGroupEventListener {
        get {
            return uIMatchers[710];
        }
    }
    /// <summary>
    /// StationedInSurvivorSpot has three variants in a row, EventListener, StateListener and
    /// TargetListener, at 711, 712 and 713. Each reads its own slot.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> StationedInSurvivorSpotEventListener {
        get {
            return uIMatchers[711];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StationedInSurvivorSpotStateListener {
        get {
            return uIMatchers[712];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StationedInSurvivorSpotTargetListener {
        get {
            return uIMatchers[713];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StatusEffectResourceStateListener {
        get {
            return uIMatchers[714];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StoneStateListener {
        get {
            return uIMatchers[715];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StorageBuildingStateListener {
        get {
            return uIMatchers[716];
        }
    }
    /// <summary>
    /// StrangerPlayerInfoOnVisit (717) and its UniqueStateListener (718) open a run of
    /// Stranger-prefixed names that ends at 721.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> StrangerPlayerInfoOnVisit {
        get {
            return uIMatchers[717];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StrangerPlayerInfoOnVisitUniqueStateListener {
        get {
            return uIMatchers[718];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StrangerVillageUI {
        get {
            return uIMatchers[719];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StrangerVillageUIUniqueStateListener {
        get {
            return uIMatchers[720];
        }
    }
    /// <summary>
    /// StrangerVillageUniqueStateListener (721) follows StrangerVillageUIUniqueStateListener (720)
    /// even though its name is shorter. Slot order follows the listing, not name length.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> StrangerVillageUniqueStateListener {
        get {
            return uIMatchers[721];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> StunnedStateListener {
        get {
            return uIMatchers[722];
        }
    }
    /// <summary>
    /// From this slot, 723, through SurvivorWeaponStateListener at 797, every property name starts
    /// with Survivor. That is 75 consecutive slots, more than a third of the 209 here.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorAvailableConfigStateListener {
        get {
            return uIMatchers[723];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorAvailableMaxExperienceConfigStateListener {
        get {
            return uIMatchers[724];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorAvailableMaxLevelConfigStateListener {
        get {
            return uIMatchers[725];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorBalanceValuesEventListener {
        get {
            return uIMatchers[726];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorBalanceValuesStateListener {
        get {
            return uIMatchers[727];
        }
    }
    /// <summary>
    /// SurvivorBeingDraggedInfo (728) is followed by three suffixed variants at 729, 730 and 731:
    /// GroupEventListener, StateListener and TargetListener.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorBeingDraggedInfo {
        get {
            return uIMatchers[728];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorBeingDraggedInfoGroupEventListener {
        get {
            return uIMatchers[729];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorBeingDraggedInfoStateListener {
        get {
            return uIMatchers[730];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorBeingDraggedInfoTargetListener {
        get {
            return uIMatchers[731];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorCanMoveInSpotStateListener {
        get {
            return uIMatchers[732];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorCraftingStatStateListener {
        get {
            return uIMatchers[733];
        }
    }
    /// <summary>
    /// The SurvivorDetails-prefixed names span 734 to 748, fifteen slots. This one, 734, is the
    /// only one among them without Survivor, Weapon or Window after the prefix.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsSelectedSurvivorBeforeLeft {
        get {
            return uIMatchers[734];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsSurvivor {
        get {
            return uIMatchers[735];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsSurvivorEventListener {
        get {
            return uIMatchers[736];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsSurvivorStateListener {
        get {
            return uIMatchers[737];
        }
    }
    /// <summary>
    /// SurvivorDetailsWeaponBar opens an eleven-slot block, 738 through 748. Its item, target and
    /// drag variants all share the prefix but read separate slots.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBar {
        get {
            return uIMatchers[738];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarEmptyItem {
        get {
            return uIMatchers[739];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor {
        get {
            return uIMatchers[740];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener {
        get {
            return uIMatchers[741];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarItem {
        get {
            return uIMatchers[742];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarItemEventListener {
        get {
            return uIMatchers[743];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarItemTarget {
        get {
            return uIMatchers[744];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarSelectedSurvivorIsActive {
        get {
            return uIMatchers[745];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarSelectedSurvivorWeaponType {
        get {
            return uIMatchers[746];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarWeaponIsDrag {
        get {
            return uIMatchers[747];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener {
        get {
            return uIMatchers[748];
        }
    }
    /// <summary>
    /// SurvivorDraggedFromPanelInfo reads 749, one past the end of the SurvivorDetails block at
    /// 748.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDraggedFromPanelInfo {
        get {
            return uIMatchers[749];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDraggedFromPanelInfoStateListener {
        get {
            return uIMatchers[750];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDroppedAction {
        get {
            return uIMatchers[751];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDroppedOnAssignableInfo {
        get {
            return uIMatchers[752];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorDroppedOnPanelInfo {
        get {
            return uIMatchers[753];
        }
    }
    /// <summary>
    /// SurvivorEventListener reads 754, while SurvivorStateListener reads 790, thirty-six slots
    /// later. Similarly named listeners on the same base name can be far apart.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorEventListener {
        get {
            return uIMatchers[754];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorExperienceGainStateListener {
        get {
            return uIMatchers[755];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorEyesightStatStateListener {
        get {
            return uIMatchers[756];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorFoodStatStateListener {
        get {
            return uIMatchers[757];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorInPanelSpot {
        get {
            return uIMatchers[758];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorInPanelSpotStateListener {
        get {
            return uIMatchers[759];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorInSpotSwappedAction {
        get {
            return uIMatchers[760];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorInSpotSwappedActionGroupEventListener {
        get {
            return uIMatchers[761];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIntelligenceStatStateListener {
        get {
            return uIMatchers[762];
        }
    }
    /// <summary>
    /// The six SurvivorIs properties fill 763 to 768. StateListener and TargetListener alternate
    /// for Constructing, Gathering and Upgrading, so for each word the StateListener slot is one
    /// below its TargetListener.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIsConstructingStateListener {
        get {
            return uIMatchers[763];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIsConstructingTargetListener {
        get {
            return uIMatchers[764];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIsGatheringStateListener {
        get {
            return uIMatchers[765];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIsGatheringTargetListener {
        get {
            return uIMatchers[766];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIsUpgradingStateListener {
        get {
            return uIMatchers[767];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorIsUpgradingTargetListener {
        get {
            return uIMatchers[768];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorLimitExceededCommandGroupEventListener {
        get {
            return uIMatchers[769];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorLimitReachedUniqueStateListener {
        get {
            return uIMatchers[770];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorLockedStateListener {
        get {
            return uIMatchers[771];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorMoraleStatStateListener {
        get {
            return uIMatchers[772];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorPanelSpot {
        get {
            return uIMatchers[773];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorPanelSpotEventListener {
        get {
            return uIMatchers[774];
        }
    }
    /// <summary>
    /// SurvivorsDetailsWindow (775) sits before SurvivorSkillActivableStateListener (777). A
    /// comparison that put uppercase before lowercase would have placed the Skill names first, so
    /// the listing ignores letter case at this point.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorsDetailsWindow {
        get {
            return uIMatchers[775];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorsDetailsWindowUniqueStateListener {
        get {
            return uIMatchers[776];
        }
    }
    /// <summary>
    /// Five SurvivorSkill-prefixed StateListener properties occupy 777 through 781 in an unbroken
    /// run.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSkillActivableStateListener {
        get {
            return uIMatchers[777];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSkillActivationPendingStateListener {
        get {
            return uIMatchers[778];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSkillActiveStateListener {
        get {
            return uIMatchers[779];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSkillDurationStateListener {
        get {
            return uIMatchers[780];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSkillUnlockedStateListener {
        get {
            return uIMatchers[781];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSpeedStatStateListener {
        get {
            return uIMatchers[782];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSpotAttackRangeMultiplierStateListener {
        get {
            return uIMatchers[783];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSpotEventListener {
        get {
            return uIMatchers[784];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSpotStateListener {
        get {
            return uIMatchers[785];
        }
    }
    /// <summary>
    /// SurvivorSpotStateStateListener (786) and SurvivorSpotStateListener (785) differ by one
    /// repeated word. Either compiles in the other's place and returns a different slot's matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorSpotStateStateListener {
        get {
            return uIMatchers[786];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorStartMenuItemEventListener {
        get {
            return uIMatchers[787];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorStartMenuItemStateListener {
        get {
            return uIMatchers[788];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorStarvingBalanceValuesUniqueStateListener {
        get {
            return uIMatchers[789];
        }
    }
    /// <summary>
    /// SurvivorStateListener reads 790. It is the StateListener counterpart of
    /// SurvivorEventListener at 754.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorStateListener {
        get {
            return uIMatchers[790];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorStatusStateListener {
        get {
            return uIMatchers[791];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorTemplateEventListener {
        get {
            return uIMatchers[792];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorTemplateStateListener {
        get {
            return uIMatchers[793];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorTotalSkillDurationStateListener {
        get {
            return uIMatchers[794];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorUnlockedStateListener {
        get {
            return uIMatchers[795];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorWeaponsStatStateListener {
        get {
            return uIMatchers[796];
        }
    }
    /// <summary>
    /// SurvivorWeaponStateListener (797) and SurvivorWeaponsStatStateListener (796) differ only by
    /// "sStat". A typo between them still compiles and silently reads the neighbouring slot.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SurvivorWeaponStateListener {
        get {
            return uIMatchers[797];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwapConsumableSlotCommandGroupEventListener {
        get {
            return uIMatchers[798];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwapSurvivorsCommandGroupEventListener {
        get {
            return uIMatchers[799];
        }
    }
    /// <summary>
    /// From 800 to 805, three Switch-prefixed names each sit directly before their
    /// UniqueStateListener: 800/801, 802/803 and 804/805.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SwitchAccountUIInfo {
        get {
            return uIMatchers[800];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwitchAccountUIInfoUniqueStateListener {
        get {
            return uIMatchers[801];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwitchFacebookAccountUIInfo {
        get {
            return uIMatchers[802];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwitchFacebookAccountUIInfoUniqueStateListener {
        get {
            return uIMatchers[803];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwitchGameCenterAccountUIInfo {
        get {
            return uIMatchers[804];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> SwitchGameCenterAccountUIInfoUniqueStateListener {
        get {
            return uIMatchers[805];
        }
    }
    /// <summary>
    /// SwitchWorldMapWhenGetMapInfoResponseIsReceived reads 806. It has no listener-suffixed
    /// partner in this range.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> SwitchWorldMapWhenGetMapInfoResponseIsReceived {
        get {
            return uIMatchers[806];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TargetCoreEntityEventListener {
        get {
            return uIMatchers[807];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TargetStateListener {
        get {
            return uIMatchers[808];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TimeSkipInfo {
        get {
            return uIMatchers[809];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TimeSkipInfoUniqueStateListener {
        get {
            return uIMatchers[810];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TimeUniqueStateListener {
        get {
            return uIMatchers[811];
        }
    }
    /// <summary>
    /// TotalBundlesToLoad (812) and its StateListener (813) begin the Total-prefixed names, which
    /// run through TotalWeaponUpgradeLevelStateListener at 816.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> TotalBundlesToLoad {
        get {
            return uIMatchers[812];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TotalBundlesToLoadStateListener {
        get {
            return uIMatchers[813];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TotalCooldownStateListener {
        get {
            return uIMatchers[814];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TotalMoveDelayStateListener {
        get {
            return uIMatchers[815];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TotalWeaponUpgradeLevelStateListener {
        get {
            return uIMatchers[816];
        }
    }
    /// <summary>
    /// The nine Tracking-prefixed properties fill 817 to 825. None of them has a listener-suffixed
    /// counterpart here.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> TrackingBuyLootCase {
        get {
            return uIMatchers[817];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingBuyLootCaseLoot {
        get {
            return uIMatchers[818];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingBuySale {
        get {
            return uIMatchers[819];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingBuySaleResponse {
        get {
            return uIMatchers[820];
        }
    }
    /// <summary>
    /// Tracking reads 821, between TrackingBuySaleResponse (820) and TrackingLoadNight (822), not
    /// ahead of 817 where a plain sort would put the shortest name. Slots can't be worked out from
    /// sorting the names.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Tracking {
        get {
            return uIMatchers[821];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingLoadNight {
        get {
            return uIMatchers[822];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingNightWin {
        get {
            return uIMatchers[823];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingNightWinLoot {
        get {
            return uIMatchers[824];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TrackingStartNight {
        get {
            return uIMatchers[825];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TransformStateListener {
        get {
            return uIMatchers[826];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TriggerableAmountStateListener {
        get {
            return uIMatchers[827];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TriggerableInfiniteAmountStateListener {
        get {
            return uIMatchers[828];
        }
    }
    /// <summary>
    /// The five Tutorial-prefixed UniqueStateListener properties occupy 829 through 833.
    /// TutorialUniqueStateListener comes last at 833.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> TutorialFinalVillageUniqueStateListener {
        get {
            return uIMatchers[829];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TutorialFinishUniqueStateListener {
        get {
            return uIMatchers[830];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TutorialStepStartupUniqueStateListener {
        get {
            return uIMatchers[831];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TutorialStepUniqueStateListener {
        get {
            return uIMatchers[832];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> TutorialUniqueStateListener {
        get {
            return uIMatchers[833];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnequipConsumableFromSlotCommandGroupEventListener {
        get {
            return uIMatchers[834];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnequipWeaponBackendCommandGroupEventListener {
        get {
            return uIMatchers[835];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnitGroupEventListener {
        get {
            return uIMatchers[836];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockedSurvivorInfo {
        get {
            return uIMatchers[837];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockedSurvivorInfoStateListener {
        get {
            return uIMatchers[838];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockedSurvivorRewardInfo {
        get {
            return uIMatchers[839];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockedSurvivorRewardInfoEventListener {
        get {
            return uIMatchers[840];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockedSurvivorRewardInfoStateListener {
        get {
            return uIMatchers[841];
        }
    }
    /// <summary>
    /// UnlockNewSurvivorInfo (842) comes after UnlockedSurvivorRewardInfoStateListener (841), since
    /// "Unlocke" precedes "UnlockN" when case is ignored. A new Unlock-prefixed name must be
    /// slotted by the same rule to keep the listing consistent.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> UnlockNewSurvivorInfo {
        get {
            return uIMatchers[842];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockNewSurvivorInfoUniqueStateListener {
        get {
            return uIMatchers[843];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockSurvivorRewardUI {
        get {
            return uIMatchers[844];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnlockSurvivorRewardUIUniqueStateListener {
        get {
            return uIMatchers[845];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UnperishedVillageOwnedByPlayerTargetListener {
        get {
            return uIMatchers[846];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UpdatePlayerCountdownsCommandGroupEventListener {
        get {
            return uIMatchers[847];
        }
    }
    public static Entitas.IAllOfMatcher<UIEntity> UpdatePlayerCountdownsResponseCommandGroupEventListener {
        get {
            return uIMatchers[848];
        }
    }
    /// <summary>
    /// Slot 849 is the highest read here, so uIMatchers needs at least 850 elements for every
    /// getter in this class to succeed. A shorter array only fails when one of the upper getters is
    /// first called.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> UpgradableStateListener {
        get {
            return uIMatchers[849];
        }
    }
}
