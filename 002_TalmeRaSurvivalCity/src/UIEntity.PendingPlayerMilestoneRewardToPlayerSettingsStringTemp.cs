/*
 * Gives UIEntity typed accessors for two kinds of component: UI listener components and
 * player-settings value components, each stored in a fixed slot whose number comes from
 * UIComponentsLookup. Each value component follows one pattern. A getter casts what GetComponent
 * returns, and a has-check tests the slot. Add fails through Entitas if the slot is already
 * filled, Replace works whether or not it is filled, and Remove empties it. Add and Replace both
 * take an instance from the entity's per-slot pool with CreateComponent, fill its fields, and only
 * then hand it to the entity, so observers see a finished component. Listener components hold an
 * interface reference, and some also hold a target entity id; the settings components come as Key,
 * Save and Temp slots for bool, float, int and string, plus one dirty flag.
 */
using Entitas;

public sealed partial class UIEntity : Entitas.Entity {
    /// <summary>
    /// Only tests the slot; check it before Add, because Entitas throws when Add hits a filled
    /// slot, or call Replace, which accepts either state.
    /// </summary>
    public bool hasPendingPlayerMilestoneRewardEventListener { get { return HasComponent(UIComponentsLookup.PendingPlayerMilestoneRewardEventListener); } }

    /// <summary>
    /// One entity can hold only one PendingPlayerMilestoneRewardEventListener, since Entitas keeps
    /// one component per slot; a second Add on the same entity throws instead of stacking a second
    /// listener.
    /// </summary>
    public void AddPendingPlayerMilestoneRewardEventListener(TalmeRa.SurvivalCity.Unity.UI.IPendingPlayerMilestoneRewardEventListener newListener) {
        var index = UIComponentsLookup.PendingPlayerMilestoneRewardEventListener;
        // CreateComponent may hand back a recycled instance that still holds its last listener, so
        // the assignment below is what overwrites that stale value before the add.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PendingPlayerMilestoneRewardEventListenerComponent>(index);
        component.listener = newListener;
        // AddComponent raises the entity's component-added event that groups and reactive systems
        // for this slot respond to, so the listener must already be assigned at this point.
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this accepts an empty slot too: an empty slot is filled, and a filled one is
    /// swapped, with the old instance going back to the pool.
    /// </summary>
    public void ReplacePendingPlayerMilestoneRewardEventListener(TalmeRa.SurvivalCity.Unity.UI.IPendingPlayerMilestoneRewardEventListener newListener) {
        var index = UIComponentsLookup.PendingPlayerMilestoneRewardEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PendingPlayerMilestoneRewardEventListenerComponent>(index);
        component.listener = newListener;
        // A new pooled instance is passed instead of editing the current one, so observers get a
        // replaced event with separate previous and new components.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if the slot is empty, so code that may remove twice, such as a view torn down
    /// more than once, should check hasPendingPlayerMilestoneRewardEventListener first.
    /// </summary>
    public void RemovePendingPlayerMilestoneRewardEventListener() {
        RemoveComponent(UIComponentsLookup.PendingPlayerMilestoneRewardEventListener);
    }

    /// <summary>
    /// GetComponent throws on an empty slot, so read this only after
    /// hasPendingPlayerMilestoneRewardStateListener is true; the cast holds as long as the lookup
    /// slot maps to this component type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PendingPlayerMilestoneRewardStateListenerComponent pendingPlayerMilestoneRewardStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PendingPlayerMilestoneRewardStateListenerComponent)GetComponent(UIComponentsLookup.PendingPlayerMilestoneRewardStateListener); } }
    public bool hasPendingPlayerMilestoneRewardStateListener { get { return HasComponent(UIComponentsLookup.PendingPlayerMilestoneRewardStateListener); } }

    /// <summary>
    /// Pairs the listener with the id of the entity it watches. The id here is a CoreEntityId,
    /// while the leaderboard entry state listener below takes a MetaEntityId, so ids of one kind
    /// cannot be passed to the other.
    /// </summary>
    public void AddPendingPlayerMilestoneRewardStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPendingPlayerMilestoneRewardStateListener newListener) {
        var index = UIComponentsLookup.PendingPlayerMilestoneRewardStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PendingPlayerMilestoneRewardStateListenerComponent>(index);
        // Both fields are set before AddComponent, so anything reacting to the add sees a complete
        // target and listener pair and never a half-filled one.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values must be passed again because the component is rebuilt whole. To retarget only,
    /// pass the current listener read from pendingPlayerMilestoneRewardStateListener along with the
    /// new id.
    /// </summary>
    public void ReplacePendingPlayerMilestoneRewardStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPendingPlayerMilestoneRewardStateListener newListener) {
        var index = UIComponentsLookup.PendingPlayerMilestoneRewardStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PendingPlayerMilestoneRewardStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the target id and the listener together; the has-check turns false and the getter
    /// would throw until Add or Replace runs again.
    /// </summary>
    public void RemovePendingPlayerMilestoneRewardStateListener() {
        RemoveComponent(UIComponentsLookup.PendingPlayerMilestoneRewardStateListener);
    }

    /// <summary>
    /// This listener has no target id, unlike the StateListener components that carry one; the
    /// component holds only the interface reference.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PerishedVillageUniqueStateListenerComponent perishedVillageUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PerishedVillageUniqueStateListenerComponent)GetComponent(UIComponentsLookup.PerishedVillageUniqueStateListener); } }
    public bool hasPerishedVillageUniqueStateListener { get { return HasComponent(UIComponentsLookup.PerishedVillageUniqueStateListener); } }

    /// <summary>
    /// Throws through Entitas if the entity already has this listener; use Replace to swap an
    /// existing one.
    /// </summary>
    public void AddPerishedVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPerishedVillageUniqueStateListener newListener) {
        var index = UIComponentsLookup.PerishedVillageUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PerishedVillageUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the slot; a swapped-out instance is pooled and may later come back from
    /// CreateComponent still holding this listener until it is overwritten.
    /// </summary>
    public void ReplacePerishedVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPerishedVillageUniqueStateListener newListener) {
        var index = UIComponentsLookup.PerishedVillageUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PerishedVillageUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no PerishedVillageUniqueStateListener is present.
    /// </summary>
    public void RemovePerishedVillageUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.PerishedVillageUniqueStateListener);
    }

    /// <summary>
    /// Same shape as the perished-village listener: one interface reference and no target id, read
    /// only when hasPlayerCurrenciesUniqueStateListener is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerCurrenciesUniqueStateListenerComponent playerCurrenciesUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerCurrenciesUniqueStateListenerComponent)GetComponent(UIComponentsLookup.PlayerCurrenciesUniqueStateListener); } }
    public bool hasPlayerCurrenciesUniqueStateListener { get { return HasComponent(UIComponentsLookup.PlayerCurrenciesUniqueStateListener); } }

    /// <summary>
    /// The listener is assigned before the add so observers never see a component without one; a
    /// repeated Add on the same entity throws.
    /// </summary>
    public void AddPlayerCurrenciesUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerCurrenciesUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerCurrenciesUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerCurrenciesUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on an empty or filled slot, so it suits code that does not track whether registration
    /// already happened.
    /// </summary>
    public void ReplacePlayerCurrenciesUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerCurrenciesUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerCurrenciesUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerCurrenciesUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws through Entitas on an empty slot.
    /// </summary>
    public void RemovePlayerCurrenciesUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerCurrenciesUniqueStateListener);
    }

    /// <summary>
    /// Holds only a listener; the state-listener variant below adds a MetaEntityId target.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryEventListenerComponent playerLeaderboardEntryEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryEventListenerComponent)GetComponent(UIComponentsLookup.PlayerLeaderboardEntryEventListener); } }
    public bool hasPlayerLeaderboardEntryEventListener { get { return HasComponent(UIComponentsLookup.PlayerLeaderboardEntryEventListener); } }

    /// <summary>
    /// At most one such listener per entity; a second Add throws instead of keeping both.
    /// </summary>
    public void AddPlayerLeaderboardEntryEventListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerLeaderboardEntryEventListener newListener) {
        var index = UIComponentsLookup.PlayerLeaderboardEntryEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rebuilds the component with the new listener and pools the old instance.
    /// </summary>
    public void ReplacePlayerLeaderboardEntryEventListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerLeaderboardEntryEventListener newListener) {
        var index = UIComponentsLookup.PlayerLeaderboardEntryEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent; check hasPlayerLeaderboardEntryEventListener when removal may repeat.
    /// </summary>
    public void RemovePlayerLeaderboardEntryEventListener() {
        RemoveComponent(UIComponentsLookup.PlayerLeaderboardEntryEventListener);
    }

    /// <summary>
    /// The getter throws when the slot is empty; the returned component carries both targetEntityId
    /// and listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryStateListenerComponent playerLeaderboardEntryStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryStateListenerComponent)GetComponent(UIComponentsLookup.PlayerLeaderboardEntryStateListener); } }
    public bool hasPlayerLeaderboardEntryStateListener { get { return HasComponent(UIComponentsLookup.PlayerLeaderboardEntryStateListener); } }

    /// <summary>
    /// The target is a MetaEntityId, unlike the CoreEntityId taken by the milestone, streak and run
    /// state listeners, so callers must pass an id of this kind.
    /// </summary>
    public void AddPlayerLeaderboardEntryStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerLeaderboardEntryStateListener newListener) {
        var index = UIComponentsLookup.PlayerLeaderboardEntryStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        // Set with the target before AddComponent, so reactions to the add can use both fields at
        // once.
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Needs both values again; to change only the listener, pass the current targetEntityId read
    /// from playerLeaderboardEntryStateListener.
    /// </summary>
    public void ReplacePlayerLeaderboardEntryStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerLeaderboardEntryStateListener newListener) {
        var index = UIComponentsLookup.PlayerLeaderboardEntryStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLeaderboardEntryStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes target and listener together.
    /// </summary>
    public void RemovePlayerLeaderboardEntryStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerLeaderboardEntryStateListener);
    }

    /// <summary>
    /// Listener-only component; guard reads with hasPlayerLevelUniqueStateListener since
    /// GetComponent throws on an empty slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerLevelUniqueStateListenerComponent playerLevelUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerLevelUniqueStateListenerComponent)GetComponent(UIComponentsLookup.PlayerLevelUniqueStateListener); } }
    public bool hasPlayerLevelUniqueStateListener { get { return HasComponent(UIComponentsLookup.PlayerLevelUniqueStateListener); } }

    /// <summary>
    /// Throws on a filled slot; Replace is the form to use when the entity may already be
    /// registered.
    /// </summary>
    public void AddPlayerLevelUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerLevelUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerLevelUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLevelUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the slot and raises the matching added or replaced event.
    /// </summary>
    public void ReplacePlayerLevelUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerLevelUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerLevelUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLevelUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the slot is already empty.
    /// </summary>
    public void RemovePlayerLevelUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerLevelUniqueStateListener);
    }

    /// <summary>
    /// Carries a CoreEntityId target plus the listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerLongestStreakStateListenerComponent playerLongestStreakStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerLongestStreakStateListenerComponent)GetComponent(UIComponentsLookup.PlayerLongestStreakStateListener); } }
    public bool hasPlayerLongestStreakStateListener { get { return HasComponent(UIComponentsLookup.PlayerLongestStreakStateListener); } }

    /// <summary>
    /// The target id and listener arrive together and are stored before the add, so no observer
    /// sees one without the other.
    /// </summary>
    public void AddPlayerLongestStreakStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerLongestStreakStateListener newListener) {
        var index = UIComponentsLookup.PlayerLongestStreakStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLongestStreakStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values are required; retargeting to a different entity still needs the listener passed
    /// again.
    /// </summary>
    public void ReplacePlayerLongestStreakStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerLongestStreakStateListener newListener) {
        var index = UIComponentsLookup.PlayerLongestStreakStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerLongestStreakStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears target and listener in one step.
    /// </summary>
    public void RemovePlayerLongestStreakStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerLongestStreakStateListener);
    }

    /// <summary>
    /// Listener-only component, read after hasPlayerNameUniqueStateListener confirms the slot is
    /// filled.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerNameUniqueStateListenerComponent playerNameUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerNameUniqueStateListenerComponent)GetComponent(UIComponentsLookup.PlayerNameUniqueStateListener); } }
    public bool hasPlayerNameUniqueStateListener { get { return HasComponent(UIComponentsLookup.PlayerNameUniqueStateListener); } }

    /// <summary>
    /// A second Add on the same entity throws; one name listener per entity.
    /// </summary>
    public void AddPlayerNameUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerNameUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerNameUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerNameUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new instance built from the pool with this listener.
    /// </summary>
    public void ReplacePlayerNameUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerNameUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerNameUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerNameUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws through Entitas when the slot is empty.
    /// </summary>
    public void RemovePlayerNameUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerNameUniqueStateListener);
    }

    /// <summary>
    /// Another CoreEntityId-targeted listener, laid out like the streak listener above.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerRunStateListenerComponent playerRunStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerRunStateListenerComponent)GetComponent(UIComponentsLookup.PlayerRunStateListener); } }
    public bool hasPlayerRunStateListener { get { return HasComponent(UIComponentsLookup.PlayerRunStateListener); } }

    /// <summary>
    /// Stores target then listener, then adds; changing this order would not matter to the fields,
    /// but both must be set before AddComponent.
    /// </summary>
    public void AddPlayerRunStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerRunStateListener newListener) {
        var index = UIComponentsLookup.PlayerRunStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerRunStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Requires both values even when only one changes, because the component is rebuilt whole.
    /// </summary>
    public void ReplacePlayerRunStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerRunStateListener newListener) {
        var index = UIComponentsLookup.PlayerRunStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerRunStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the run listener and its target together.
    /// </summary>
    public void RemovePlayerRunStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerRunStateListener);
    }

    /// <summary>
    /// The key is a string even for the bool group, and the same holds for the float, int and
    /// string Key components below; each group's value type lives only in its Save and Temp slots.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolKeyComponent playerSettingsBoolKey { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolKeyComponent)GetComponent(UIComponentsLookup.PlayerSettingsBoolKey); } }
    public bool hasPlayerSettingsBoolKey { get { return HasComponent(UIComponentsLookup.PlayerSettingsBoolKey); } }

    /// <summary>
    /// The string is stored exactly as given, with no null or empty check, so whatever reads the
    /// key sees this value unchanged.
    /// </summary>
    public void AddPlayerSettingsBoolKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsBoolKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolKeyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same string still raises a replaced event, since a fresh instance is
    /// passed each time.
    /// </summary>
    public void ReplacePlayerSettingsBoolKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsBoolKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolKeyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws through Entitas if no bool key is present.
    /// </summary>
    public void RemovePlayerSettingsBoolKey() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsBoolKey);
    }

    /// <summary>
    /// Save and Temp are separate slots, so an entity can hold both at once with different values,
    /// for example BoolSave true and BoolTemp false; nothing here copies one into the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolSaveComponent playerSettingsBoolSave { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolSaveComponent)GetComponent(UIComponentsLookup.PlayerSettingsBoolSave); } }
    public bool hasPlayerSettingsBoolSave { get { return HasComponent(UIComponentsLookup.PlayerSettingsBoolSave); } }

    /// <summary>
    /// Throws on a filled slot; use Replace to overwrite an existing saved bool.
    /// </summary>
    public void AddPlayerSettingsBoolSave(bool newValue) {
        var index = UIComponentsLookup.PlayerSettingsBoolSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolSaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the value already stored still raises a replaced event, because the comparison
    /// Entitas makes is between instances, and a new one is passed each time.
    /// </summary>
    public void ReplacePlayerSettingsBoolSave(bool newValue) {
        var index = UIComponentsLookup.PlayerSettingsBoolSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolSaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Leaves BoolKey and BoolTemp untouched; each slot is removed on its own.
    /// </summary>
    public void RemovePlayerSettingsBoolSave() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsBoolSave);
    }

    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolTempComponent playerSettingsBoolTemp { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolTempComponent)GetComponent(UIComponentsLookup.PlayerSettingsBoolTemp); } }
    public bool hasPlayerSettingsBoolTemp { get { return HasComponent(UIComponentsLookup.PlayerSettingsBoolTemp); } }

    /// <summary>
    /// Stores the bool as given; the Temp slot is independent of BoolSave.
    /// </summary>
    public void AddPlayerSettingsBoolTemp(bool newValue) {
        var index = UIComponentsLookup.PlayerSettingsBoolTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolTempComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the Temp slot without reading or changing BoolSave.
    /// </summary>
    public void ReplacePlayerSettingsBoolTemp(bool newValue) {
        var index = UIComponentsLookup.PlayerSettingsBoolTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsBoolTempComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the Temp slot is already empty.
    /// </summary>
    public void RemovePlayerSettingsBoolTemp() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsBoolTemp);
    }

    /// <summary>
    /// A flag with no data: having the component means true and lacking it means false.
    /// </summary>
    public bool isPlayerSettingsDirty {
        get { return HasComponent(UIComponentsLookup.PlayerSettingsDirty); }
        set {
            // Comparing first turns a repeated set into a no-op. For example, with the flag
            // absent, true adds it, a second true finds it already set and does nothing, and false
            // then removes it, so the throwing Add and Remove paths are never reached.
            if (value != isPlayerSettingsDirty) {
                if (value) {
                    // Adds the instance held in playerSettingsDirtyComponent, not one from
                    // CreateComponent; the flag has no fields, so there is nothing to fill before
                    // the add.
                    AddComponent(UIComponentsLookup.PlayerSettingsDirty, playerSettingsDirtyComponent);
                } else {
                    // Runs only when the flag is currently set, so RemoveComponent never meets an
                    // empty slot here.
                    RemoveComponent(UIComponentsLookup.PlayerSettingsDirty);
                }
            }
        }
    }

    /// <summary>
    /// String key for the float group; the float itself lives in FloatSave or FloatTemp.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatKeyComponent playerSettingsFloatKey { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatKeyComponent)GetComponent(UIComponentsLookup.PlayerSettingsFloatKey); } }
    public bool hasPlayerSettingsFloatKey { get { return HasComponent(UIComponentsLookup.PlayerSettingsFloatKey); } }

    /// <summary>
    /// Stored as given; an empty or null key is not rejected here.
    /// </summary>
    public void AddPlayerSettingsFloatKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsFloatKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatKeyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new key instance and pools the old one.
    /// </summary>
    public void ReplacePlayerSettingsFloatKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsFloatKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatKeyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettingsFloatKey() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsFloatKey);
    }

    /// <summary>
    /// Holds the float with no range check, so any float, including NaN or infinities, is kept as
    /// passed.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatSaveComponent playerSettingsFloatSave { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatSaveComponent)GetComponent(UIComponentsLookup.PlayerSettingsFloatSave); } }
    public bool hasPlayerSettingsFloatSave { get { return HasComponent(UIComponentsLookup.PlayerSettingsFloatSave); } }

    /// <summary>
    /// Throws if a saved float is already present.
    /// </summary>
    public void AddPlayerSettingsFloatSave(float newValue) {
        var index = UIComponentsLookup.PlayerSettingsFloatSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatSaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the slot; an equal value still raises a replaced event.
    /// </summary>
    public void ReplacePlayerSettingsFloatSave(float newValue) {
        var index = UIComponentsLookup.PlayerSettingsFloatSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatSaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Does not touch FloatKey or FloatTemp.
    /// </summary>
    public void RemovePlayerSettingsFloatSave() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsFloatSave);
    }

    /// <summary>
    /// Independent of FloatSave; for example FloatTemp 0.5 and FloatSave 1.0 can coexist on one
    /// entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatTempComponent playerSettingsFloatTemp { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatTempComponent)GetComponent(UIComponentsLookup.PlayerSettingsFloatTemp); } }
    public bool hasPlayerSettingsFloatTemp { get { return HasComponent(UIComponentsLookup.PlayerSettingsFloatTemp); } }

    /// <summary>
    /// Throws on a filled slot.
    /// </summary>
    public void AddPlayerSettingsFloatTemp(float newValue) {
        var index = UIComponentsLookup.PlayerSettingsFloatTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatTempComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the Temp float.
    /// </summary>
    public void ReplacePlayerSettingsFloatTemp(float newValue) {
        var index = UIComponentsLookup.PlayerSettingsFloatTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsFloatTempComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no Temp float is present.
    /// </summary>
    public void RemovePlayerSettingsFloatTemp() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsFloatTemp);
    }

    /// <summary>
    /// String key for the int group.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntKeyComponent playerSettingsIntKey { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntKeyComponent)GetComponent(UIComponentsLookup.PlayerSettingsIntKey); } }
    public bool hasPlayerSettingsIntKey { get { return HasComponent(UIComponentsLookup.PlayerSettingsIntKey); } }

    /// <summary>
    /// A second Add throws; Replace changes the key in place of Add.
    /// </summary>
    public void AddPlayerSettingsIntKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsIntKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntKeyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerSettingsIntKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsIntKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntKeyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettingsIntKey() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsIntKey);
    }

    /// <summary>
    /// The int is kept as passed, with no bounds applied; negatives and int.MinValue are stored
    /// unchanged.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntSaveComponent playerSettingsIntSave { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntSaveComponent)GetComponent(UIComponentsLookup.PlayerSettingsIntSave); } }
    public bool hasPlayerSettingsIntSave { get { return HasComponent(UIComponentsLookup.PlayerSettingsIntSave); } }

    /// <summary>
    /// Throws if a saved int already exists.
    /// </summary>
    public void AddPlayerSettingsIntSave(int newValue) {
        var index = UIComponentsLookup.PlayerSettingsIntSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntSaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the saved int, raising added or replaced accordingly.
    /// </summary>
    public void ReplacePlayerSettingsIntSave(int newValue) {
        var index = UIComponentsLookup.PlayerSettingsIntSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntSaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettingsIntSave() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsIntSave);
    }

    /// <summary>
    /// Separate from IntSave, so IntTemp 3 and IntSave 5 can both be present at once.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntTempComponent playerSettingsIntTemp { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntTempComponent)GetComponent(UIComponentsLookup.PlayerSettingsIntTemp); } }
    public bool hasPlayerSettingsIntTemp { get { return HasComponent(UIComponentsLookup.PlayerSettingsIntTemp); } }

    /// <summary>
    /// Throws on a filled slot.
    /// </summary>
    public void AddPlayerSettingsIntTemp(int newValue) {
        var index = UIComponentsLookup.PlayerSettingsIntTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntTempComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the Temp int without reading IntSave.
    /// </summary>
    public void ReplacePlayerSettingsIntTemp(int newValue) {
        var index = UIComponentsLookup.PlayerSettingsIntTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsIntTempComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettingsIntTemp() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsIntTemp);
    }

    /// <summary>
    /// Key for the string group; the key and the value are both strings, but they sit in different
    /// slots.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringKeyComponent playerSettingsStringKey { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringKeyComponent)GetComponent(UIComponentsLookup.PlayerSettingsStringKey); } }
    public bool hasPlayerSettingsStringKey { get { return HasComponent(UIComponentsLookup.PlayerSettingsStringKey); } }

    /// <summary>
    /// Stored unchanged; no null or empty check.
    /// </summary>
    public void AddPlayerSettingsStringKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsStringKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringKeyComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerSettingsStringKey(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsStringKey;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringKeyComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettingsStringKey() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsStringKey);
    }

    /// <summary>
    /// The saved string is kept by reference as passed, and null is accepted.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringSaveComponent playerSettingsStringSave { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringSaveComponent)GetComponent(UIComponentsLookup.PlayerSettingsStringSave); } }
    public bool hasPlayerSettingsStringSave { get { return HasComponent(UIComponentsLookup.PlayerSettingsStringSave); } }

    /// <summary>
    /// Throws if a saved string is already present.
    /// </summary>
    public void AddPlayerSettingsStringSave(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsStringSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringSaveComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the saved string.
    /// </summary>
    public void ReplacePlayerSettingsStringSave(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsStringSave;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringSaveComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettingsStringSave() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsStringSave);
    }

    /// <summary>
    /// Independent of StringSave, and null is accepted here too.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringTempComponent playerSettingsStringTemp { get { return (TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringTempComponent)GetComponent(UIComponentsLookup.PlayerSettingsStringTemp); } }
    public bool hasPlayerSettingsStringTemp { get { return HasComponent(UIComponentsLookup.PlayerSettingsStringTemp); } }

    /// <summary>
    /// Throws on a filled slot.
    /// </summary>
    public void AddPlayerSettingsStringTemp(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsStringTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringTempComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills or swaps the Temp string; the replaced event fires even when the text is equal.
    /// </summary>
    public void ReplacePlayerSettingsStringTemp(string newValue) {
        var index = UIComponentsLookup.PlayerSettingsStringTemp;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PlayerSettingsStringTempComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws through Entitas if the Temp string slot is already empty.
    /// </summary>
    public void RemovePlayerSettingsStringTemp() {
        RemoveComponent(UIComponentsLookup.PlayerSettingsStringTemp);
    }
}
