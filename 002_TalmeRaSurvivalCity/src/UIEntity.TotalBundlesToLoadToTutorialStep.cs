public sealed partial class UIEntity {
    /// <summary>
    /// Builds a TotalBundlesToLoad component and passes it to ReplaceComponent. Both integers are
    /// stored exactly as passed: nothing checks that they are non-negative or that value and
    /// totalSize agree. So a caller that sends 3 and 0 gets 3 and 0 back from the component.
    /// </summary>
    public void ReplaceTotalBundlesToLoad(int newValue, int newTotalSize) {
        // This lookup index picks the slot that every later call in the method acts on. Getter,
        // has-check, create and replace must all use the same index, or they would read and write
        // different slots on the entity.
        var componentIndex = UIComponentsLookup.TotalBundlesToLoad;
        // The instance comes from CreateComponent for the same index. Its fields are filled in
        // before the entity receives it, so ReplaceComponent only ever sees a component with both
        // values already set.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadComponent>(componentIndex);
        component.value = newValue;
        component.totalSize = newTotalSize;
        // Both fields are assigned before this call, so anything ReplaceComponent does with the
        // component already sees the new value and totalSize together.
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removal goes by index alone. What happens when the slot is empty is decided by
    /// RemoveComponent, not here.
    /// </summary>
    public void RemoveTotalBundlesToLoad() {
        RemoveComponent(UIComponentsLookup.TotalBundlesToLoad);
    }

    /// <summary>
    /// Reads the slot through GetComponent and casts it to the concrete listener component. If
    /// another type sat in this slot the cast would throw InvalidCastException; a null result
    /// passes through the cast as null. Call hasTotalBundlesToLoadStateListener first when the slot
    /// may be empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent totalBundlesToLoadStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent)GetComponent(UIComponentsLookup.TotalBundlesToLoadStateListener); } }
    /// <summary>
    /// Asks HasComponent about the same index the getter reads, so a true result means the getter
    /// has something stored to cast.
    /// </summary>
    public bool hasTotalBundlesToLoadStateListener { get { return HasComponent(UIComponentsLookup.TotalBundlesToLoadStateListener); } }

    /// <summary>
    /// The target here is a UIEntityId. The cooldown, move-delay, weapon-upgrade, transform and
    /// triggerable listeners in this class take a CoreEntityId instead, so this listener is tied to
    /// another UI entity rather than a core one.
    /// </summary>
    public void AddTotalBundlesToLoadStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalBundlesToLoadStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalBundlesToLoadStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent>(componentIndex);
        // The target id and the listener are kept side by side in one component. Whatever
        // dispatches to this listener reads both from the same object, so they are always set as a
        // pair.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // The Add and Replace variants build the component in exactly the same way and differ only
        // in this final call. Use Add for a first attachment and Replace when the slot may already
        // hold a component.
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Same construction as the Add variant but ends in ReplaceComponent, so it also serves when a
    /// listener is already attached and must be swapped for a new target or a new listener object.
    /// </summary>
    public void ReplaceTotalBundlesToLoadStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalBundlesToLoadStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalBundlesToLoadStateListener;
        // A component is requested fresh through CreateComponent instead of the stored one being
        // edited, so both fields are written in one step before the entity is told about the
        // change.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Detaches the listener by index only. The listener object itself is not touched here; any
    /// cleanup it needs is up to the caller.
    /// </summary>
    public void RemoveTotalBundlesToLoadStateListener() {
        RemoveComponent(UIComponentsLookup.TotalBundlesToLoadStateListener);
    }

    /// <summary>
    /// Same cast-on-read pattern as the other getters. Guard it with hasTotalCooldownStateListener,
    /// since the cast result for an empty slot depends on what GetComponent returns.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent totalCooldownStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent)GetComponent(UIComponentsLookup.TotalCooldownStateListener); } }
    public bool hasTotalCooldownStateListener { get { return HasComponent(UIComponentsLookup.TotalCooldownStateListener); } }

    /// <summary>
    /// Attaches a cooldown listener aimed at a CoreEntityId. The id and the listener are stored as
    /// given, and neither is checked for null or for whether the target exists.
    /// </summary>
    public void AddTotalCooldownStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalCooldownStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalCooldownStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // AddComponent receives the component only after both fields are set, so it never sees a
        // listener without its target.
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Overwrites the cooldown listener slot with a newly built component. The previous target and
    /// listener are not carried over; both must be passed again.
    /// </summary>
    public void ReplaceTotalCooldownStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalCooldownStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalCooldownStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removing by index drops both the target id and the listener at once, since they live in a
    /// single component.
    /// </summary>
    public void RemoveTotalCooldownStateListener() {
        RemoveComponent(UIComponentsLookup.TotalCooldownStateListener);
    }

    /// <summary>
    /// Typed read of the move-delay listener slot. The same cast and empty-slot rules apply as for
    /// the other getters.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent totalMoveDelayStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent)GetComponent(UIComponentsLookup.TotalMoveDelayStateListener); } }
    public bool hasTotalMoveDelayStateListener { get { return HasComponent(UIComponentsLookup.TotalMoveDelayStateListener); } }

    /// <summary>
    /// Pairs a CoreEntityId target with a move-delay listener. The structure matches the cooldown
    /// listener, so a change to one pattern usually needs the same change here.
    /// </summary>
    public void AddTotalMoveDelayStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalMoveDelayStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalMoveDelayStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Swaps the move-delay listener. A fresh component is filled with both values and then passed
    /// to ReplaceComponent.
    /// </summary>
    public void ReplaceTotalMoveDelayStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalMoveDelayStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalMoveDelayStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Clears the move-delay listener slot. Nothing else on the entity is touched.
    /// </summary>
    public void RemoveTotalMoveDelayStateListener() {
        RemoveComponent(UIComponentsLookup.TotalMoveDelayStateListener);
    }

    /// <summary>
    /// Typed read of the weapon-upgrade-level listener slot. Check
    /// hasTotalWeaponUpgradeLevelStateListener before use.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent totalWeaponUpgradeLevelStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent)GetComponent(UIComponentsLookup.TotalWeaponUpgradeLevelStateListener); } }
    public bool hasTotalWeaponUpgradeLevelStateListener { get { return HasComponent(UIComponentsLookup.TotalWeaponUpgradeLevelStateListener); } }

    /// <summary>
    /// Attaches a listener for a CoreEntityId target. Both arguments are stored by reference, so
    /// the component holds the caller's own listener object.
    /// </summary>
    public void AddTotalWeaponUpgradeLevelStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalWeaponUpgradeLevelStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalWeaponUpgradeLevelStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Rebuilds the weapon-upgrade-level listener component from both new arguments and replaces
    /// the stored one. Neither old field survives unless passed again.
    /// </summary>
    public void ReplaceTotalWeaponUpgradeLevelStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalWeaponUpgradeLevelStateListener newListener) {
        var componentIndex = UIComponentsLookup.TotalWeaponUpgradeLevelStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Drops the weapon-upgrade-level listener by its lookup index.
    /// </summary>
    public void RemoveTotalWeaponUpgradeLevelStateListener() {
        RemoveComponent(UIComponentsLookup.TotalWeaponUpgradeLevelStateListener);
    }

    /// <summary>
    /// Typed read of the loot case tracking data; the cast follows the same rules as the listener
    /// getters.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent trackingBuyLootCase { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent)GetComponent(UIComponentsLookup.TrackingBuyLootCase); } }
    public bool hasTrackingBuyLootCase { get { return HasComponent(UIComponentsLookup.TrackingBuyLootCase); } }

    /// <summary>
    /// Records a single TemplateId for a loot case. It is stored as passed, with no lookup or
    /// validation here.
    /// </summary>
    public void AddTrackingBuyLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newLootCase) {
        var componentIndex = UIComponentsLookup.TrackingBuyLootCase;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent>(componentIndex);
        component.lootCase = newLootCase;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the stored loot case id with a new one through a newly created component.
    /// </summary>
    public void ReplaceTrackingBuyLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newLootCase) {
        var componentIndex = UIComponentsLookup.TrackingBuyLootCase;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent>(componentIndex);
        component.lootCase = newLootCase;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Clears the loot case tracking slot. The separate loot list component below is not affected
    /// and must be removed on its own.
    /// </summary>
    public void RemoveTrackingBuyLootCase() {
        RemoveComponent(UIComponentsLookup.TrackingBuyLootCase);
    }

    /// <summary>
    /// Typed read of the loot list tied to loot case tracking. It is held in its own slot, apart
    /// from the loot case id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent trackingBuyLootCaseLoot { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent)GetComponent(UIComponentsLookup.TrackingBuyLootCaseLoot); } }
    public bool hasTrackingBuyLootCaseLoot { get { return HasComponent(UIComponentsLookup.TrackingBuyLootCaseLoot); } }

    /// <summary>
    /// Stores a RewardLoot array. Since arrays are reference types, the component keeps the
    /// caller's array itself, not a copy.
    /// </summary>
    public void AddTrackingBuyLootCaseLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = UIComponentsLookup.TrackingBuyLootCaseLoot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent>(componentIndex);
        // Because the same array object is kept, a later change to its elements by the caller
        // alters the component's data without any Replace call, so nothing that ReplaceComponent
        // triggers would run for that change.
        component.loots = newLoots;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Swapping in a new array goes through ReplaceComponent. That is the path to use when the loot
    /// list changes, rather than editing the old array in place.
    /// </summary>
    public void ReplaceTrackingBuyLootCaseLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = UIComponentsLookup.TrackingBuyLootCaseLoot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent>(componentIndex);
        component.loots = newLoots;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes only the loot list. The loot case id component stays until RemoveTrackingBuyLootCase
    /// is called.
    /// </summary>
    public void RemoveTrackingBuyLootCaseLoot() {
        RemoveComponent(UIComponentsLookup.TrackingBuyLootCaseLoot);
    }

    /// <summary>
    /// Typed read of the sale purchase data, which holds a day and a slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent trackingBuySale { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent)GetComponent(UIComponentsLookup.TrackingBuySale); } }
    public bool hasTrackingBuySale { get { return HasComponent(UIComponentsLookup.TrackingBuySale); } }

    /// <summary>
    /// Both integers are stored unchecked, so negative or out-of-range values such as day -1 or
    /// slot 99 are kept as given.
    /// </summary>
    public void AddTrackingBuySale(int newDay, int newSlot) {
        var componentIndex = UIComponentsLookup.TrackingBuySale;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent>(componentIndex);
        component.day = newDay;
        component.slot = newSlot;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Overwrites day and slot together. There is no way to update just one of them through these
    /// methods.
    /// </summary>
    public void ReplaceTrackingBuySale(int newDay, int newSlot) {
        var componentIndex = UIComponentsLookup.TrackingBuySale;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent>(componentIndex);
        component.day = newDay;
        component.slot = newSlot;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Clears the sale purchase slot. The separate response component is not touched by this call.
    /// </summary>
    public void RemoveTrackingBuySale() {
        RemoveComponent(UIComponentsLookup.TrackingBuySale);
    }

    /// <summary>
    /// Typed read of the sale response, which carries a RewardBag in a slot of its own.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent trackingBuySaleResponse { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent)GetComponent(UIComponentsLookup.TrackingBuySaleResponse); } }
    public bool hasTrackingBuySaleResponse { get { return HasComponent(UIComponentsLookup.TrackingBuySaleResponse); } }

    /// <summary>
    /// Stores the RewardBag reference as passed. Null is not rejected by this code.
    /// </summary>
    public void AddTrackingBuySaleResponse(TalmeRa.SurvivalCity.SVShared.RewardBag newRewardBag) {
        var componentIndex = UIComponentsLookup.TrackingBuySaleResponse;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent>(componentIndex);
        component.rewardBag = newRewardBag;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Puts a new RewardBag in place through ReplaceComponent, building a fresh component for it.
    /// </summary>
    public void ReplaceTrackingBuySaleResponse(TalmeRa.SurvivalCity.SVShared.RewardBag newRewardBag) {
        var componentIndex = UIComponentsLookup.TrackingBuySaleResponse;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent>(componentIndex);
        component.rewardBag = newRewardBag;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes only the response slot, leaving the matching sale purchase component as it is.
    /// </summary>
    public void RemoveTrackingBuySaleResponse() {
        RemoveComponent(UIComponentsLookup.TrackingBuySaleResponse);
    }

    /// <summary>
    /// Typed read of the general tracking data: four strings in one component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingComponent tracking { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingComponent)GetComponent(UIComponentsLookup.Tracking); } }
    public bool hasTracking { get { return HasComponent(UIComponentsLookup.Tracking); } }

    /// <summary>
    /// All four strings are assigned unchanged. Null or empty values are accepted here, with no
    /// trimming or format check.
    /// </summary>
    public void AddTracking(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        var componentIndex = UIComponentsLookup.Tracking;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingComponent>(componentIndex);
        component.version = newVersion;
        component.userId = newUserId;
        component.userName = newUserName;
        component.deviceUniqueIdentifier = newDeviceUniqueIdentifier;
        // AddComponent runs only after all four fields are set, so the component is never handed
        // over partly filled.
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces all four strings at once. To change only one of them, the caller must pass the
    /// other three again.
    /// </summary>
    public void ReplaceTracking(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        var componentIndex = UIComponentsLookup.Tracking;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingComponent>(componentIndex);
        component.version = newVersion;
        component.userId = newUserId;
        component.userName = newUserName;
        component.deviceUniqueIdentifier = newDeviceUniqueIdentifier;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Clears the tracking slot and with it all four stored strings.
    /// </summary>
    public void RemoveTracking() {
        RemoveComponent(UIComponentsLookup.Tracking);
    }

    /// <summary>
    /// Typed read of the night-load tracking data, which holds a single NightId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent trackingLoadNight { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent)GetComponent(UIComponentsLookup.TrackingLoadNight); } }
    public bool hasTrackingLoadNight { get { return HasComponent(UIComponentsLookup.TrackingLoadNight); } }

    /// <summary>
    /// Records the NightId exactly as passed, in its own slot apart from the start and win tracking
    /// components.
    /// </summary>
    public void AddTrackingLoadNight(TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var componentIndex = UIComponentsLookup.TrackingLoadNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent>(componentIndex);
        component.nightId = newNightId;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the stored NightId with a new one through a freshly built component.
    /// </summary>
    public void ReplaceTrackingLoadNight(TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var componentIndex = UIComponentsLookup.TrackingLoadNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent>(componentIndex);
        component.nightId = newNightId;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes the night-load tracking slot only.
    /// </summary>
    public void RemoveTrackingLoadNight() {
        RemoveComponent(UIComponentsLookup.TrackingLoadNight);
    }

    /// <summary>
    /// Typed read of the night-win tracking data, the largest component in this group with seven
    /// fields.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent trackingNightWin { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent)GetComponent(UIComponentsLookup.TrackingNightWin); } }
    public bool hasTrackingNightWin { get { return HasComponent(UIComponentsLookup.TrackingNightWin); } }

    /// <summary>
    /// Stores seven values as given. The three TemplateId arrays and the dictionary are kept by
    /// reference, not copied, and none of them is checked for null or for matching lengths.
    /// </summary>
    public void AddTrackingNightWin(TalmeRa.SurvivalCity.SVShared.NightId newNightId, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, int newKilledUnits, float newKilledUnitsRatio) {
        var componentIndex = UIComponentsLookup.TrackingNightWin;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent>(componentIndex);
        component.nightId = newNightId;
        component.lostSurvivors = newLostSurvivors;
        component.lostBuildings = newLostBuildings;
        component.spawnedUnitTypes = newSpawnedUnitTypes;
        // The ConsumableClass-to-count dictionary is the caller's own instance. Adding to it later
        // changes the component's contents without a Replace call.
        component.usedConsumables = newUsedConsumables;
        component.killedUnits = newKilledUnits;
        // killedUnitsRatio is stored as passed; it is not computed from killedUnits here. The two
        // values can therefore disagree if the caller computes them separately.
        component.killedUnitsRatio = newKilledUnitsRatio;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Rebuilds all seven fields in a new component and replaces the stored one. Every argument
    /// must be supplied again, even the ones that did not change.
    /// </summary>
    public void ReplaceTrackingNightWin(TalmeRa.SurvivalCity.SVShared.NightId newNightId, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, int newKilledUnits, float newKilledUnitsRatio) {
        var componentIndex = UIComponentsLookup.TrackingNightWin;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent>(componentIndex);
        component.nightId = newNightId;
        component.lostSurvivors = newLostSurvivors;
        component.lostBuildings = newLostBuildings;
        component.spawnedUnitTypes = newSpawnedUnitTypes;
        component.usedConsumables = newUsedConsumables;
        component.killedUnits = newKilledUnits;
        // Same field order as the Add variant, ending with the ratio, so a change to one method's
        // assignments should be mirrored in the other.
        component.killedUnitsRatio = newKilledUnitsRatio;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes the night-win data. The separate night-win loot component is not removed by this
    /// call.
    /// </summary>
    public void RemoveTrackingNightWin() {
        RemoveComponent(UIComponentsLookup.TrackingNightWin);
    }

    /// <summary>
    /// Typed read of the loot list tied to a night win, held apart from the win data itself.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent trackingNightWinLoot { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent)GetComponent(UIComponentsLookup.TrackingNightWinLoot); } }
    public bool hasTrackingNightWinLoot { get { return HasComponent(UIComponentsLookup.TrackingNightWinLoot); } }

    /// <summary>
    /// Keeps the caller's RewardLoot array by reference, as the loot case loot component does.
    /// </summary>
    public void AddTrackingNightWinLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = UIComponentsLookup.TrackingNightWinLoot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent>(componentIndex);
        component.loots = newLoots;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Puts a new loot array in place through ReplaceComponent; editing the old array in place
    /// would not go through this call.
    /// </summary>
    public void ReplaceTrackingNightWinLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = UIComponentsLookup.TrackingNightWinLoot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent>(componentIndex);
        component.loots = newLoots;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Clears only the night-win loot slot.
    /// </summary>
    public void RemoveTrackingNightWinLoot() {
        RemoveComponent(UIComponentsLookup.TrackingNightWinLoot);
    }

    /// <summary>
    /// Typed read of the night-start tracking data, which holds the survivors used for the night.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent trackingStartNight { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent)GetComponent(UIComponentsLookup.TrackingStartNight); } }
    public bool hasTrackingStartNight { get { return HasComponent(UIComponentsLookup.TrackingStartNight); } }

    /// <summary>
    /// Stores the SurvivorId array by reference. An empty array and a null array are both accepted
    /// as passed.
    /// </summary>
    public void AddTrackingStartNight(TalmeRa.SurvivalCity.SVShared.SurvivorId[] newUsedSurvivorForNight) {
        var componentIndex = UIComponentsLookup.TrackingStartNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent>(componentIndex);
        component.usedSurvivorForNight = newUsedSurvivorForNight;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the survivor list with a new array through a newly created component.
    /// </summary>
    public void ReplaceTrackingStartNight(TalmeRa.SurvivalCity.SVShared.SurvivorId[] newUsedSurvivorForNight) {
        var componentIndex = UIComponentsLookup.TrackingStartNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent>(componentIndex);
        component.usedSurvivorForNight = newUsedSurvivorForNight;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes the night-start tracking slot.
    /// </summary>
    public void RemoveTrackingStartNight() {
        RemoveComponent(UIComponentsLookup.TrackingStartNight);
    }

    /// <summary>
    /// Typed read of the transform listener slot. Guard it with hasTransformStateListener before
    /// use.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent transformStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent)GetComponent(UIComponentsLookup.TransformStateListener); } }
    public bool hasTransformStateListener { get { return HasComponent(UIComponentsLookup.TransformStateListener); } }

    /// <summary>
    /// Pairs a CoreEntityId target with a transform listener. The shape is the same as the other
    /// core-targeted listeners in this class.
    /// </summary>
    public void AddTransformStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITransformStateListener newListener) {
        var componentIndex = UIComponentsLookup.TransformStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Swaps the transform listener and its target together by building and replacing a whole
    /// component.
    /// </summary>
    public void ReplaceTransformStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITransformStateListener newListener) {
        var componentIndex = UIComponentsLookup.TransformStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Detaches the transform listener by index.
    /// </summary>
    public void RemoveTransformStateListener() {
        RemoveComponent(UIComponentsLookup.TransformStateListener);
    }

    /// <summary>
    /// Typed read of the triggerable amount listener slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent triggerableAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent)GetComponent(UIComponentsLookup.TriggerableAmountStateListener); } }
    public bool hasTriggerableAmountStateListener { get { return HasComponent(UIComponentsLookup.TriggerableAmountStateListener); } }

    /// <summary>
    /// Attaches a listener for a CoreEntityId target. This component lives in a slot separate from
    /// the infinite-amount listener, so an entity can hold both.
    /// </summary>
    public void AddTriggerableAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableAmountStateListener newListener) {
        var componentIndex = UIComponentsLookup.TriggerableAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the triggerable amount listener; both the target and the listener come from the
    /// arguments.
    /// </summary>
    public void ReplaceTriggerableAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableAmountStateListener newListener) {
        var componentIndex = UIComponentsLookup.TriggerableAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes only the triggerable amount listener, leaving the infinite-amount listener in place.
    /// </summary>
    public void RemoveTriggerableAmountStateListener() {
        RemoveComponent(UIComponentsLookup.TriggerableAmountStateListener);
    }

    /// <summary>
    /// Typed read of the infinite-amount listener slot, which is separate from the plain amount
    /// listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent triggerableInfiniteAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent)GetComponent(UIComponentsLookup.TriggerableInfiniteAmountStateListener); } }
    public bool hasTriggerableInfiniteAmountStateListener { get { return HasComponent(UIComponentsLookup.TriggerableInfiniteAmountStateListener); } }

    /// <summary>
    /// Pairs a CoreEntityId with an infinite-amount listener, stored by reference.
    /// </summary>
    public void AddTriggerableInfiniteAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableInfiniteAmountStateListener newListener) {
        var componentIndex = UIComponentsLookup.TriggerableInfiniteAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Rebuilds and replaces the infinite-amount listener component.
    /// </summary>
    public void ReplaceTriggerableInfiniteAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableInfiniteAmountStateListener newListener) {
        var componentIndex = UIComponentsLookup.TriggerableInfiniteAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Drops the infinite-amount listener by its index.
    /// </summary>
    public void RemoveTriggerableInfiniteAmountStateListener() {
        RemoveComponent(UIComponentsLookup.TriggerableInfiniteAmountStateListener);
    }

    /// <summary>
    /// Typed read of the final-village listener. Like the other Unique listeners in this class,
    /// this component holds only a listener field.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent tutorialFinalVillageUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TutorialFinalVillageUniqueStateListener); } }
    public bool hasTutorialFinalVillageUniqueStateListener { get { return HasComponent(UIComponentsLookup.TutorialFinalVillageUniqueStateListener); } }

    /// <summary>
    /// Takes no target id, only a listener. Unlike the targeted listeners above, the component
    /// cannot say which entity it watches.
    /// </summary>
    public void AddTutorialFinalVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinalVillageUniqueStateListener newListener) {
        var componentIndex = UIComponentsLookup.TutorialFinalVillageUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the final-village listener object with a new one; there is no target to carry over.
    /// </summary>
    public void ReplaceTutorialFinalVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinalVillageUniqueStateListener newListener) {
        var componentIndex = UIComponentsLookup.TutorialFinalVillageUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Clears the final-village listener slot.
    /// </summary>
    public void RemoveTutorialFinalVillageUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.TutorialFinalVillageUniqueStateListener);
    }

    /// <summary>
    /// Typed read of the tutorial-finish listener, a listener-only component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent tutorialFinishUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TutorialFinishUniqueStateListener); } }
    public bool hasTutorialFinishUniqueStateListener { get { return HasComponent(UIComponentsLookup.TutorialFinishUniqueStateListener); } }

    /// <summary>
    /// Stores just the listener reference. A null listener is not rejected by this code.
    /// </summary>
    public void AddTutorialFinishUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinishUniqueStateListener newListener) {
        var componentIndex = UIComponentsLookup.TutorialFinishUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Swaps the tutorial-finish listener through ReplaceComponent.
    /// </summary>
    public void ReplaceTutorialFinishUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinishUniqueStateListener newListener) {
        var componentIndex = UIComponentsLookup.TutorialFinishUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes the tutorial-finish listener.
    /// </summary>
    public void RemoveTutorialFinishUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.TutorialFinishUniqueStateListener);
    }

    /// <summary>
    /// Typed read of the tutorial step startup listener, separate from the plain tutorial step
    /// listener that follows.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent tutorialStepStartupUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TutorialStepStartupUniqueStateListener); } }
    public bool hasTutorialStepStartupUniqueStateListener { get { return HasComponent(UIComponentsLookup.TutorialStepStartupUniqueStateListener); } }

    /// <summary>
    /// Attaches a listener-only component for tutorial step startup.
    /// </summary>
    public void AddTutorialStepStartupUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialStepStartupUniqueStateListener newListener) {
        var componentIndex = UIComponentsLookup.TutorialStepStartupUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replaces the startup listener with a newly built component.
    /// </summary>
    public void ReplaceTutorialStepStartupUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialStepStartupUniqueStateListener newListener) {
        var componentIndex = UIComponentsLookup.TutorialStepStartupUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removes only the startup listener; the plain tutorial step listener slot is separate and
    /// stays as it is.
    /// </summary>
    public void RemoveTutorialStepStartupUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.TutorialStepStartupUniqueStateListener);
    }

    /// <summary>
    /// Typed read of the tutorial step listener slot. The cast rules match the other getters, so
    /// check hasTutorialStepUniqueStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TutorialStepUniqueStateListenerComponent tutorialStepUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialStepUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TutorialStepUniqueStateListener); } }
    /// <summary>
    /// Reports whether the tutorial step listener slot is filled, using the same index that the
    /// getter reads.
    /// </summary>
    public bool hasTutorialStepUniqueStateListener { get { return HasComponent(UIComponentsLookup.TutorialStepUniqueStateListener); } }
}
