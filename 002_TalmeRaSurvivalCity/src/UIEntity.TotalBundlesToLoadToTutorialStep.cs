public sealed partial class UIEntity {
    /// <summary>
    /// Replace works whether or not the entity already has index 812: Entitas adds the component
    /// when it is absent and swaps it in when present. Both fields are set on every call because
    /// CreateComponent may hand back a pooled instance that still holds an earlier value and
    /// totalSize.
    /// </summary>
    public void ReplaceTotalBundlesToLoad(int newValue, int newTotalSize) {
        // 812 must stay equal to the index this component type is registered under in the UI
        // context. The Remove, Add and getter members use the same literal, so a change here must
        // be made in all of them.
        var componentIndex = 812;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadComponent>(componentIndex);
        component.value = newValue;
        component.totalSize = newTotalSize;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Entitas throws if the entity does not carry component 812. Callers that cannot be sure
    /// should check the matching has-property first.
    /// </summary>
    public void RemoveTotalBundlesToLoad() {
        RemoveComponent(812);
    }

    /// <summary>
    /// GetComponent throws when index 813 is absent, so read hasTotalBundlesToLoadStateListener
    /// before this getter. The cast only holds while 813 is the index this listener type is
    /// registered under.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent totalBundlesToLoadStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent)GetComponent(813); } }
    public bool hasTotalBundlesToLoadStateListener { get { return HasComponent(813); } }

    /// <summary>
    /// Add throws if the entity already has index 813. Use Replace to change the target or listener
    /// on an entity that may already be listening. The target is a UIEntityId, unlike the other
    /// state listeners in this file, which take a CoreEntityId.
    /// </summary>
    public void AddTotalBundlesToLoadStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalBundlesToLoadStateListener newListener) {
        var componentIndex = 813;
        // The instance may come from the component pool, so both fields are written
        // unconditionally. Leaving either one out would carry over data from a previously removed
        // listener.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Unlike Add, this does not throw when the component already exists. Entitas raises a replaced
    /// event in place of a removed-then-added pair, so systems reacting to this listener see one
    /// change.
    /// </summary>
    public void ReplaceTotalBundlesToLoadStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalBundlesToLoadStateListener newListener) {
        var componentIndex = 813;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalBundlesToLoadStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTotalBundlesToLoadStateListener() {
        RemoveComponent(813);
    }

    /// <summary>
    /// Index 814 ties this getter to TotalCooldownStateListenerComponent. Reading it without
    /// hasTotalCooldownStateListener being true throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent totalCooldownStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent)GetComponent(814); } }
    public bool hasTotalCooldownStateListener { get { return HasComponent(814); } }

    /// <summary>
    /// Add requires index 814 to be absent and throws otherwise. The listener reference is stored
    /// as given, so the entity keeps that object reachable until the component is removed or
    /// replaced.
    /// </summary>
    public void AddTotalCooldownStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalCooldownStateListener newListener) {
        var componentIndex = 814;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replacing stores the new target and listener on a fresh or pooled component. The old
    /// component instance goes back to the pool and should not be held onto after this call.
    /// </summary>
    public void ReplaceTotalCooldownStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalCooldownStateListener newListener) {
        var componentIndex = 814;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalCooldownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTotalCooldownStateListener() {
        RemoveComponent(814);
    }

    /// <summary>
    /// Index 815 ties this getter to TotalMoveDelayStateListenerComponent. Guard reads with
    /// hasTotalMoveDelayStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent totalMoveDelayStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent)GetComponent(815); } }
    public bool hasTotalMoveDelayStateListener { get { return HasComponent(815); } }

    /// <summary>
    /// Add throws if index 815 is already present on this entity.
    /// </summary>
    public void AddTotalMoveDelayStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalMoveDelayStateListener newListener) {
        var componentIndex = 815;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTotalMoveDelayStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalMoveDelayStateListener newListener) {
        var componentIndex = 815;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalMoveDelayStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTotalMoveDelayStateListener() {
        RemoveComponent(815);
    }

    /// <summary>
    /// Index 816 ties this getter to TotalWeaponUpgradeLevelStateListenerComponent. GetComponent
    /// throws when it is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent totalWeaponUpgradeLevelStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent)GetComponent(816); } }
    public bool hasTotalWeaponUpgradeLevelStateListener { get { return HasComponent(816); } }

    /// <summary>
    /// Add throws if index 816 is already present. Replace updates it in place.
    /// </summary>
    public void AddTotalWeaponUpgradeLevelStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalWeaponUpgradeLevelStateListener newListener) {
        var componentIndex = 816;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTotalWeaponUpgradeLevelStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITotalWeaponUpgradeLevelStateListener newListener) {
        var componentIndex = 816;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TotalWeaponUpgradeLevelStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTotalWeaponUpgradeLevelStateListener() {
        RemoveComponent(816);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent trackingBuyLootCase { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent)GetComponent(817); } }
    public bool hasTrackingBuyLootCase { get { return HasComponent(817); } }

    /// <summary>
    /// Add throws if a loot-case purchase is already recorded on this entity under 817. Record a
    /// second purchase with Replace, or only after the first has been removed.
    /// </summary>
    public void AddTrackingBuyLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newLootCase) {
        var componentIndex = 817;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent>(componentIndex);
        component.lootCase = newLootCase;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTrackingBuyLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newLootCase) {
        var componentIndex = 817;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent>(componentIndex);
        component.lootCase = newLootCase;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingBuyLootCase() {
        RemoveComponent(817);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent trackingBuyLootCaseLoot { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent)GetComponent(818); } }
    public bool hasTrackingBuyLootCaseLoot { get { return HasComponent(818); } }

    /// <summary>
    /// The array is stored by reference, not copied. Later changes to newLoots by the caller show
    /// up in the component, and a null array is stored as null.
    /// </summary>
    public void AddTrackingBuyLootCaseLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = 818;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent>(componentIndex);
        component.loots = newLoots;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Like Add, this keeps the caller's array instance. Callers should not reuse or mutate that
    /// array after handing it over.
    /// </summary>
    public void ReplaceTrackingBuyLootCaseLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = 818;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseLootComponent>(componentIndex);
        component.loots = newLoots;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingBuyLootCaseLoot() {
        RemoveComponent(818);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent trackingBuySale { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent)GetComponent(819); } }
    public bool hasTrackingBuySale { get { return HasComponent(819); } }

    /// <summary>
    /// day and slot are stored as given, with no range check. Negative or out-of-range values reach
    /// whatever reads this component.
    /// </summary>
    public void AddTrackingBuySale(int newDay, int newSlot) {
        var componentIndex = 819;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent>(componentIndex);
        component.day = newDay;
        component.slot = newSlot;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTrackingBuySale(int newDay, int newSlot) {
        var componentIndex = 819;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent>(componentIndex);
        component.day = newDay;
        component.slot = newSlot;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingBuySale() {
        RemoveComponent(819);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent trackingBuySaleResponse { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent)GetComponent(820); } }
    public bool hasTrackingBuySaleResponse { get { return HasComponent(820); } }

    /// <summary>
    /// The reward bag reference is stored as given, and null is not rejected here.
    /// </summary>
    public void AddTrackingBuySaleResponse(TalmeRa.SurvivalCity.SVShared.RewardBag newRewardBag) {
        var componentIndex = 820;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent>(componentIndex);
        component.rewardBag = newRewardBag;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTrackingBuySaleResponse(TalmeRa.SurvivalCity.SVShared.RewardBag newRewardBag) {
        var componentIndex = 820;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleResponseComponent>(componentIndex);
        component.rewardBag = newRewardBag;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingBuySaleResponse() {
        RemoveComponent(820);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingComponent tracking { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingComponent)GetComponent(821); } }
    public bool hasTracking { get { return HasComponent(821); } }

    /// <summary>
    /// All four strings are stored as passed, including null or empty values. Nothing here
    /// validates or trims them.
    /// </summary>
    public void AddTracking(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        var componentIndex = 821;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingComponent>(componentIndex);
        component.version = newVersion;
        component.userId = newUserId;
        component.userName = newUserName;
        component.deviceUniqueIdentifier = newDeviceUniqueIdentifier;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Every field is overwritten, so a value that should stay unchanged must be passed again
    /// rather than omitted.
    /// </summary>
    public void ReplaceTracking(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        var componentIndex = 821;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingComponent>(componentIndex);
        component.version = newVersion;
        component.userId = newUserId;
        component.userName = newUserName;
        component.deviceUniqueIdentifier = newDeviceUniqueIdentifier;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTracking() {
        RemoveComponent(821);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent trackingLoadNight { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent)GetComponent(822); } }
    public bool hasTrackingLoadNight { get { return HasComponent(822); } }

    /// <summary>
    /// Add throws if 822 is already present on the entity.
    /// </summary>
    public void AddTrackingLoadNight(TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var componentIndex = 822;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent>(componentIndex);
        component.nightId = newNightId;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTrackingLoadNight(TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var componentIndex = 822;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingLoadNightComponent>(componentIndex);
        component.nightId = newNightId;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingLoadNight() {
        RemoveComponent(822);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent trackingNightWin { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent)GetComponent(823); } }
    public bool hasTrackingNightWin { get { return HasComponent(823); } }

    /// <summary>
    /// Arrays and the dictionary are kept by reference, so the caller must not mutate them after
    /// the call. killedUnits and killedUnitsRatio are stored independently, and nothing here checks
    /// that they agree.
    /// </summary>
    public void AddTrackingNightWin(TalmeRa.SurvivalCity.SVShared.NightId newNightId, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, int newKilledUnits, float newKilledUnitsRatio) {
        var componentIndex = 823;
        // A pooled instance may still hold the previous night's arrays and dictionary. That is why
        // all seven fields are assigned on every call.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent>(componentIndex);
        component.nightId = newNightId;
        component.lostSurvivors = newLostSurvivors;
        component.lostBuildings = newLostBuildings;
        component.spawnedUnitTypes = newSpawnedUnitTypes;
        component.usedConsumables = newUsedConsumables;
        component.killedUnits = newKilledUnits;
        component.killedUnitsRatio = newKilledUnitsRatio;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// This overwrites every field of a night-win record already present. Partial updates require
    /// passing the current values back in.
    /// </summary>
    public void ReplaceTrackingNightWin(TalmeRa.SurvivalCity.SVShared.NightId newNightId, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, int newKilledUnits, float newKilledUnitsRatio) {
        var componentIndex = 823;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent>(componentIndex);
        component.nightId = newNightId;
        component.lostSurvivors = newLostSurvivors;
        component.lostBuildings = newLostBuildings;
        component.spawnedUnitTypes = newSpawnedUnitTypes;
        component.usedConsumables = newUsedConsumables;
        component.killedUnits = newKilledUnits;
        component.killedUnitsRatio = newKilledUnitsRatio;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingNightWin() {
        RemoveComponent(823);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent trackingNightWinLoot { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent)GetComponent(824); } }
    public bool hasTrackingNightWinLoot { get { return HasComponent(824); } }

    /// <summary>
    /// As with the loot-case purchase, the loot array is shared with the caller and not copied.
    /// </summary>
    public void AddTrackingNightWinLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = 824;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent>(componentIndex);
        component.loots = newLoots;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTrackingNightWinLoot(TalmeRa.SurvivalCity.SVShared.RewardLoot[] newLoots) {
        var componentIndex = 824;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinLootComponent>(componentIndex);
        component.loots = newLoots;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingNightWinLoot() {
        RemoveComponent(824);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent trackingStartNight { get { return (TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent)GetComponent(825); } }
    public bool hasTrackingStartNight { get { return HasComponent(825); } }

    /// <summary>
    /// The survivor id array is stored by reference. An empty array is stored as empty, distinct
    /// from null.
    /// </summary>
    public void AddTrackingStartNight(TalmeRa.SurvivalCity.SVShared.SurvivorId[] newUsedSurvivorForNight) {
        var componentIndex = 825;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent>(componentIndex);
        component.usedSurvivorForNight = newUsedSurvivorForNight;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTrackingStartNight(TalmeRa.SurvivalCity.SVShared.SurvivorId[] newUsedSurvivorForNight) {
        var componentIndex = 825;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent>(componentIndex);
        component.usedSurvivorForNight = newUsedSurvivorForNight;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTrackingStartNight() {
        RemoveComponent(825);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent transformStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent)GetComponent(826); } }
    public bool hasTransformStateListener { get { return HasComponent(826); } }

    /// <summary>
    /// Index 826 pairs a listener with a core entity target. Add throws if this UI entity already
    /// listens under 826, so one entity holds at most one transform listener.
    /// </summary>
    public void AddTransformStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITransformStateListener newListener) {
        var componentIndex = 826;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTransformStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITransformStateListener newListener) {
        var componentIndex = 826;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TransformStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTransformStateListener() {
        RemoveComponent(826);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent triggerableAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent)GetComponent(827); } }
    public bool hasTriggerableAmountStateListener { get { return HasComponent(827); } }

    /// <summary>
    /// Add throws if 827 is already present. Each entity can track only one triggerable-amount
    /// target at a time.
    /// </summary>
    public void AddTriggerableAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableAmountStateListener newListener) {
        var componentIndex = 827;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTriggerableAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableAmountStateListener newListener) {
        var componentIndex = 827;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTriggerableAmountStateListener() {
        RemoveComponent(827);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent triggerableInfiniteAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent)GetComponent(828); } }
    public bool hasTriggerableInfiniteAmountStateListener { get { return HasComponent(828); } }

    /// <summary>
    /// Add throws if 828 is already present. This listener is separate from index 827, so an entity
    /// may carry both.
    /// </summary>
    public void AddTriggerableInfiniteAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableInfiniteAmountStateListener newListener) {
        var componentIndex = 828;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTriggerableInfiniteAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ITriggerableInfiniteAmountStateListener newListener) {
        var componentIndex = 828;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TriggerableInfiniteAmountStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTriggerableInfiniteAmountStateListener() {
        RemoveComponent(828);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent tutorialFinalVillageUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent)GetComponent(829); } }
    public bool hasTutorialFinalVillageUniqueStateListener { get { return HasComponent(829); } }

    /// <summary>
    /// The tutorial listeners from 829 to 832 take no target id, only the listener. Add throws if
    /// the entity already has this index.
    /// </summary>
    public void AddTutorialFinalVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinalVillageUniqueStateListener newListener) {
        var componentIndex = 829;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTutorialFinalVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinalVillageUniqueStateListener newListener) {
        var componentIndex = 829;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinalVillageUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTutorialFinalVillageUniqueStateListener() {
        RemoveComponent(829);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent tutorialFinishUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent)GetComponent(830); } }
    public bool hasTutorialFinishUniqueStateListener { get { return HasComponent(830); } }

    /// <summary>
    /// Add throws if index 830 is already present on the entity.
    /// </summary>
    public void AddTutorialFinishUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinishUniqueStateListener newListener) {
        var componentIndex = 830;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTutorialFinishUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialFinishUniqueStateListener newListener) {
        var componentIndex = 830;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialFinishUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTutorialFinishUniqueStateListener() {
        RemoveComponent(830);
    }

    public TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent tutorialStepStartupUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent)GetComponent(831); } }
    public bool hasTutorialStepStartupUniqueStateListener { get { return HasComponent(831); } }

    /// <summary>
    /// Add throws if index 831 is already present on the entity.
    /// </summary>
    public void AddTutorialStepStartupUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialStepStartupUniqueStateListener newListener) {
        var componentIndex = 831;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceTutorialStepStartupUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ITutorialStepStartupUniqueStateListener newListener) {
        var componentIndex = 831;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.TutorialStepStartupUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveTutorialStepStartupUniqueStateListener() {
        RemoveComponent(831);
    }

    /// <summary>
    /// Index 832 ties this getter to TutorialStepUniqueStateListenerComponent. Check
    /// hasTutorialStepUniqueStateListener before reading it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TutorialStepUniqueStateListenerComponent tutorialStepUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.TutorialStepUniqueStateListenerComponent)GetComponent(832); } }
    public bool hasTutorialStepUniqueStateListener { get { return HasComponent(832); } }
}
