public sealed partial class UIMatcher {

    /// <summary>
    /// Each property in this run returns the shared single-component matcher stored at a fixed slot
    /// of uIMatchers. UpgradeBuildingInfo, for example, reads slot 850 and matches any entity that
    /// has the component with index 850. The indices climb by one per property, from 850 through
    /// 912, so they only stay correct while they agree with the component order in
    /// UIComponentsLookup. TotalComponents must also exceed 912, or these reads throw
    /// IndexOutOfRangeException. Reading any of them for the first time triggers the lazy build of
    /// the whole array.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeBuildingInfo { get { return uIMatchers[850]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeBuildingUI { get { return uIMatchers[851]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeBuildingUIUniqueStateListener { get { return uIMatchers[852]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeConsumableCommandGroupEventListener { get { return uIMatchers[853]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeCostStateListener { get { return uIMatchers[854]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeEventListener { get { return uIMatchers[855]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeFinishedStateListener { get { return uIMatchers[856]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradePausedStateListener { get { return uIMatchers[857]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeStateListener { get { return uIMatchers[858]; } }
    public static Entitas.IAllOfMatcher<UIEntity> UpgradeWeaponCommandGroupEventListener { get { return uIMatchers[859]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageIdStateListener { get { return uIMatchers[860]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageOfMapEventListener { get { return uIMatchers[861]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageOfMapStateListener { get { return uIMatchers[862]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageOwnedByPlayerStateListener { get { return uIMatchers[863]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillagePerishedStateListener { get { return uIMatchers[864]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageResourceConsumerStateListener { get { return uIMatchers[865]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageResourcesUniqueStateListener { get { return uIMatchers[866]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VillageUniqueStateListener { get { return uIMatchers[867]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VirtualGoodResponseCommandGroupEventListener { get { return uIMatchers[868]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VisitStrangerVillage { get { return uIMatchers[869]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VisitVillage { get { return uIMatchers[870]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VisitVillageConfig { get { return uIMatchers[871]; } }
    public static Entitas.IAllOfMatcher<UIEntity> VisitVillageLoadingProgress { get { return uIMatchers[872]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WaitCoreTicks { get { return uIMatchers[873]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WaitForSurvivorUnlockScreenCloseAction { get { return uIMatchers[874]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WaitForSurvivorUnlockScreenCloseActionUniqueStateListener { get { return uIMatchers[875]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WalkDirectionStateListener { get { return uIMatchers[876]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WalkSpeedStateListener { get { return uIMatchers[877]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WaveSpawnEventListener { get { return uIMatchers[878]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsMenuItemUI { get { return uIMatchers[879]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsMenuItemUIEventListener { get { return uIMatchers[880]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsSelectedTypeCategoryMenuItemUI { get { return uIMatchers[881]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsSelectedTypeCategoryMenuItemUIStateListener { get { return uIMatchers[882]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsShowForType { get { return uIMatchers[883]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsShowForTypeUniqueStateListener { get { return uIMatchers[884]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsTypeCategoryMenuItemUI { get { return uIMatchers[885]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsTypeCategoryMenuItemUIEventListener { get { return uIMatchers[886]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsTypeCategoryMenuItemUIStateListener { get { return uIMatchers[887]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsWeaponPartsMenu { get { return uIMatchers[888]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsWeaponPartsMenuUniqueStateListener { get { return uIMatchers[889]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsWindow { get { return uIMatchers[890]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponDetailsWindowUniqueStateListener { get { return uIMatchers[891]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponPartsStateListener { get { return uIMatchers[892]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponSingleGroupEventListener { get { return uIMatchers[893]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponStateListener { get { return uIMatchers[894]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponTemplateStateListener { get { return uIMatchers[895]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponUpgradeCostsCurrentWeaponParts { get { return uIMatchers[896]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponUpgradeCostsCurrentWeaponPartsStateListener { get { return uIMatchers[897]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponUpgradeCostsStateListener { get { return uIMatchers[898]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponUpgradeCostsWeaponParts { get { return uIMatchers[899]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeaponUpgradeCostsWeaponPartsStateListener { get { return uIMatchers[900]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WeatherStateListener { get { return uIMatchers[901]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WindowOpen { get { return uIMatchers[902]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WindowOpenUniqueStateListener { get { return uIMatchers[903]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WinGroupEventListener { get { return uIMatchers[904]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WinnerOfMapStateListener { get { return uIMatchers[905]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WinUniqueStateListener { get { return uIMatchers[906]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WireStateListener { get { return uIMatchers[907]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WithBackendConnected { get { return uIMatchers[908]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WithBackendConnectedUniqueStateListener { get { return uIMatchers[909]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WoodStateListener { get { return uIMatchers[910]; } }
    /// <summary>
    /// WorldmapUI and its state listener take slots 911 and 912, the highest indices read in this
    /// block.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> WorldmapUI { get { return uIMatchers[911]; } }
    public static Entitas.IAllOfMatcher<UIEntity> WorldmapUIUniqueStateListener { get { return uIMatchers[912]; } }

    /// <summary>
    /// Builds a fresh matcher that requires every listed component index. Unlike the properties
    /// above, the result is neither taken from nor stored in the uIMatchers cache, so each call
    /// yields a new object. With indices 850 and 911, only entities holding both of those
    /// components match.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<UIEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines already-built matchers, such as the properties above, into one matcher that
    /// requires all the components they name. This lets callers compose conditions without handling
    /// raw indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> AllOf(params Entitas.IMatcher<UIEntity>[] matchers) {
        return Entitas.Matcher<UIEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Builds an uncached matcher that accepts an entity holding at least one of the listed
    /// components. With indices 850 and 911, an entity with either one matches.
    /// </summary>
    public static Entitas.IAnyOfMatcher<UIEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<UIEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Same any-of condition as the index overload, but the component sets come from existing
    /// matchers instead of raw indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<UIEntity> AnyOf(params Entitas.IMatcher<UIEntity>[] matchers) {
        return Entitas.Matcher<UIEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Produces the cached matcher for one component index. The result of Matcher.AllOf is cast to
    /// the concrete Matcher type so that its componentNames can be set. Entitas uses those names
    /// when a matcher is turned into text, so the output shows component names rather than bare
    /// numbers.
    /// </summary>
    static Entitas.IAllOfMatcher<UIEntity> CreateMatcher(int componentIndex) {
        var matcher = (Entitas.Matcher<UIEntity>)Entitas.Matcher<UIEntity>.AllOf(componentIndex);
        matcher.componentNames = UIComponentsLookup.componentNames;
        return matcher;
    }

    /// <summary>
    /// Lazily built cache holding one all-of matcher per UI component, indexed by component index.
    /// The first read sees the backing field as null, allocates TotalComponents slots and fills
    /// slot i with CreateMatcher(i). Later reads return the same array, so every named property and
    /// every Get call hands back the same matcher instance for a given index.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity>[] uIMatchers {
        get {
            if(_uIMatchers == null) {
                _uIMatchers = new Entitas.IAllOfMatcher<UIEntity>[UIComponentsLookup.TotalComponents];
                // The loop runs from 0 through TotalComponents - 1, so once the first read
                // completes no slot is left null.
                for (int i = 0; i < UIComponentsLookup.TotalComponents; i++) {
                    _uIMatchers[i] = CreateMatcher(i);
                }
            }
            return _uIMatchers;
        }
    }

    /// <summary>
    /// Returns the cached matcher for a raw component index. Any index outside 0 to TotalComponents
    /// - 1 throws IndexOutOfRangeException from the array read.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Get(int componentIndex) {
        return uIMatchers[componentIndex];
    }

    /// <summary>
    /// Generic lookup: the component's Type is mapped to its index through
    /// UIComponentsLookup.componentTypeIndices, then the cached matcher at that index is returned.
    /// Get&lt;T&gt;() and Get(index) therefore give the same instance for the same component.
    /// </summary>
    public static Entitas.IAllOfMatcher<UIEntity> Get<TComponent>() where TComponent : Entitas.IComponent {
        int i = UIComponentsLookup.componentTypeIndices[typeof(TComponent)];
        return uIMatchers[i];
    }
}
