/*
 * Gives UIEntity typed accessors for a run of Entitas components: most of them hold listeners, and
 * two, MapLeaderboard and MapLeaderboardEntry, hold leaderboard data. Every component follows one
 * pattern: a property that casts the stored component out of its slot, a has-property, and Add,
 * Replace and Remove methods that all address that slot through one UIComponentsLookup constant.
 * Add and Replace both take an instance from CreateComponent, fill every field from their
 * arguments, and then hand it to AddComponent or ReplaceComponent. Those calls store the instance
 * on the entity and notify groups and reactive systems. The caller must use Add only on an empty
 * slot, Remove and the getter only on a filled one, and Replace on either.
 */
using Entitas;

public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// This is a presence test on the slot only. It says nothing about whether the stored listener
    /// is null.
    /// </summary>
    public bool hasLockedSurvivorRewardUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.LockedSurvivorRewardUIUniqueStateListener); } }

    /// <summary>
    /// A null listener is not rejected. It is stored as given and the has-property turns true, so
    /// anything that later calls through the listener has to cope with null.
    /// </summary>
    public void AddLockedSurvivorRewardUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILockedSurvivorRewardUIUniqueStateListener newListener) {
        // Each index is this component's slot in the entity's component array, so every accessor
        // for one component must use the same number. Two components sharing an index would read
        // and overwrite each other's slot.
        var componentIndex = UIComponentsLookup.LockedSurvivorRewardUIUniqueStateListener;
        // CreateComponent can hand back a pooled instance that still holds values from its last
        // use. Every field must be assigned before the component is attached, or a stale listener
        // could receive events meant for another screen.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LockedSurvivorRewardUIUniqueStateListenerComponent>(componentIndex);
        // The component keeps a reference to the listener object itself. While the component stays
        // attached, the listener stays reachable and every notification goes to that exact object.
        component.listener = newListener;
        // AddComponent throws if the entity already has a component at this index. Callers that
        // cannot be sure it is absent should check hasLockedSurvivorRewardUIUniqueStateListener
        // first or call Replace instead.
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replace works whether or not the component is already present. If it is absent, it behaves
    /// like Add, so it is the form to use when a screen may rebind its listener.
    /// </summary>
    public void ReplaceLockedSurvivorRewardUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILockedSurvivorRewardUIUniqueStateListener newListener) {
        // Replace builds its own new component instead of editing the attached one. The current
        // component is left unchanged until ReplaceComponent swaps the two.
        var componentIndex = UIComponentsLookup.LockedSurvivorRewardUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LockedSurvivorRewardUIUniqueStateListenerComponent>(componentIndex);
        component.listener = newListener;
        // ReplaceComponent fires the entity's replaced event even when the new listener equals the
        // old one. Groups and reactive systems watching this index will see a change.
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// RemoveComponent throws if the component is absent, so a screen that may tear down twice
    /// should guard with the matching has-property.
    /// </summary>
    public void RemoveLockedSurvivorRewardUIUniqueStateListener() {
        // After removal the old component goes back to the pool for index 451. A reference kept to
        // it elsewhere may later show another entity's data.
        RemoveComponent(UIComponentsLookup.LockedSurvivorRewardUIUniqueStateListener);
    }

    /// <summary>
    /// GetComponent throws when the slot is empty rather than returning null. Check
    /// hasLoseNightCommandGroupEventListener before reading this property.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent loseNightCommandGroupEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.LoseNightCommandGroupEventListener)); } }

    public bool hasLoseNightCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.LoseNightCommandGroupEventListener); } }

    /// <summary>
    /// Entitas requires the entity to be enabled, so calling this on an entity that has already
    /// been destroyed throws. The same holds for the matching Replace and Remove.
    /// </summary>
    public void AddLoseNightCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILoseNightCommandGroupEventListener newListener) {
        // componentIndex is read once and used for both CreateComponent and AddComponent. The
        // pooled instance and the slot it is stored in therefore always belong to the same
        // component.
        var componentIndex = UIComponentsLookup.LoseNightCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceLoseNightCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILoseNightCommandGroupEventListener newListener) {
        var componentIndex = UIComponentsLookup.LoseNightCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        // When a different instance was attached, ReplaceComponent puts the previous one back into
        // this index's pool. A later Add or Replace on any entity can then hand it out again.
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveLoseNightCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.LoseNightCommandGroupEventListener);
    }

    /// <summary>
    /// The property returns the component object, not the listener. Callers reach the listener
    /// through its listener field.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent mainBuildingDestroyedGroupEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent)GetComponent(UIComponentsLookup.MainBuildingDestroyedGroupEventListener)); } }

    public bool hasMainBuildingDestroyedGroupEventListener { get { return HasComponent(UIComponentsLookup.MainBuildingDestroyedGroupEventListener); } }

    public void AddMainBuildingDestroyedGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainBuildingDestroyedGroupEventListener newListener) {
        var componentIndex = UIComponentsLookup.MainBuildingDestroyedGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMainBuildingDestroyedGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainBuildingDestroyedGroupEventListener newListener) {
        // No check compares the new listener with the stored one. Rebinding the same listener on
        // every call still takes a component from the pool and fires a replaced event each time.
        var componentIndex = UIComponentsLookup.MainBuildingDestroyedGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMainBuildingDestroyedGroupEventListener() {
        // Removal empties the slot and tells groups, which drop the entity at that point. Any
        // later read of mainBuildingDestroyedGroupEventListener on this entity throws until the
        // component is added again.
        RemoveComponent(UIComponentsLookup.MainBuildingDestroyedGroupEventListener);
    }

    /// <summary>
    /// This getter and the has-property below read the same slot. Checking has and then reading
    /// gives a consistent result only if nothing removes the component between the two calls.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent mainTargetEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent)GetComponent(UIComponentsLookup.MainTargetEventListener)); } }

    public bool hasMainTargetEventListener { get { return HasComponent(UIComponentsLookup.MainTargetEventListener); } }

    public void AddMainTargetEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainTargetEventListener newListener) {
        var componentIndex = UIComponentsLookup.MainTargetEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMainTargetEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainTargetEventListener newListener) {
        var componentIndex = UIComponentsLookup.MainTargetEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMainTargetEventListener() {
        RemoveComponent(UIComponentsLookup.MainTargetEventListener);
    }

    /// <summary>
    /// The getter hands back the whole component, so targetEntityId and listener are read from the
    /// same object. Because Add and Replace write both, the two values always come from the same
    /// call.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent mapCountdownOwnerStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent)GetComponent(UIComponentsLookup.MapCountdownOwnerStateListener)); } }

    public bool hasMapCountdownOwnerStateListener { get { return HasComponent(UIComponentsLookup.MapCountdownOwnerStateListener); } }

    /// <summary>
    /// Both fields are set before AddComponent. Observers notified on add must see the target id
    /// and the listener together, never a half-filled component.
    /// </summary>
    public void AddMapCountdownOwnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownOwnerStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapCountdownOwnerStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent>(componentIndex);
        // The target id is written on every call, including Replace. This matters because a pooled
        // instance would otherwise keep the id of whatever it last listened to.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Neither the listener nor the target can be changed on its own, because both arguments are
    /// written. To keep the current target, read targetEntityId from mapCountdownOwnerStateListener
    /// and pass it back in.
    /// </summary>
    public void ReplaceMapCountdownOwnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownOwnerStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapCountdownOwnerStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapCountdownOwnerStateListener() {
        RemoveComponent(UIComponentsLookup.MapCountdownOwnerStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent mapCountdownStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent)GetComponent(UIComponentsLookup.MapCountdownStateListener)); } }

    public bool hasMapCountdownStateListener { get { return HasComponent(UIComponentsLookup.MapCountdownStateListener); } }

    /// <summary>
    /// This method takes the same argument pair as the owner-state listener above but writes to its
    /// own index, 456. Adding one does not add or replace the other.
    /// </summary>
    public void AddMapCountdownStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapCountdownStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapCountdownStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapCountdownStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Removing this listener leaves the MapCountdownOwnerStateListener and
    /// MapCountdownTargetListener components in place. Each of those needs its own Remove call, and
    /// that call throws if its own slot is empty.
    /// </summary>
    public void RemoveMapCountdownStateListener() {
        RemoveComponent(UIComponentsLookup.MapCountdownStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent mapCountdownTargetListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent)GetComponent(UIComponentsLookup.MapCountdownTargetListener)); } }

    public bool hasMapCountdownTargetListener { get { return HasComponent(UIComponentsLookup.MapCountdownTargetListener); } }

    /// <summary>
    /// Same pattern as above with index 457. Keep the numbers in this file and the context's
    /// component list in the same order, or lookups return the wrong type and the cast throws.
    /// </summary>
    public void AddMapCountdownTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownTargetListener newListener) {
        var componentIndex = UIComponentsLookup.MapCountdownTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapCountdownTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownTargetListener newListener) {
        var componentIndex = UIComponentsLookup.MapCountdownTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapCountdownTargetListener() {
        RemoveComponent(UIComponentsLookup.MapCountdownTargetListener);
    }

    /// <summary>
    /// MapIdEventListenerComponent carries only a listener, while MapIdStateListenerComponent below
    /// also carries a target id. They sit in different slots and are set up and torn down
    /// independently.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent mapIdEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent)GetComponent(UIComponentsLookup.MapIdEventListener)); } }

    public bool hasMapIdEventListener { get { return HasComponent(UIComponentsLookup.MapIdEventListener); } }

    public void AddMapIdEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapIdEventListener newListener) {
        var componentIndex = UIComponentsLookup.MapIdEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapIdEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapIdEventListener newListener) {
        var componentIndex = UIComponentsLookup.MapIdEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapIdEventListener() {
        RemoveComponent(UIComponentsLookup.MapIdEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent mapIdStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent)GetComponent(UIComponentsLookup.MapIdStateListener)); } }

    public bool hasMapIdStateListener { get { return HasComponent(UIComponentsLookup.MapIdStateListener); } }

    /// <summary>
    /// The target id is stored next to the listener, and nothing here checks it against anything.
    /// An id whose entity no longer exists is accepted just the same.
    /// </summary>
    public void AddMapIdStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapIdStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapIdStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapIdStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapIdStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapIdStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapIdStateListener() {
        RemoveComponent(UIComponentsLookup.MapIdStateListener);
    }

    /// <summary>
    /// The cast assumes index 460 holds a MapLeaderboardComponent. A mismatched index raises an
    /// InvalidCastException here rather than at the point of the error.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent mapLeaderboard { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent)GetComponent(UIComponentsLookup.MapLeaderboard)); } }

    /// <summary>
    /// hasMapLeaderboard becomes true after Add or Replace. It becomes false after
    /// RemoveMapLeaderboard, or when Entitas removes all components from the entity as it is
    /// destroyed.
    /// </summary>
    public bool hasMapLeaderboard { get { return HasComponent(UIComponentsLookup.MapLeaderboard); } }

    /// <summary>
    /// The map id is copied into the component field once. Changing what the leaderboard shows
    /// needs ReplaceMapLeaderboard, so that observers of index 460 are told.
    /// </summary>
    public void AddMapLeaderboard(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var componentIndex = UIComponentsLookup.MapLeaderboard;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent>(componentIndex);
        component.mapId = newMapId;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// No comparison of the old and new mapId is made first. Passing the map id that is already
    /// stored still swaps in a new component and notifies observers.
    /// </summary>
    public void ReplaceMapLeaderboard(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var componentIndex = UIComponentsLookup.MapLeaderboard;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent>(componentIndex);
        component.mapId = newMapId;
        ReplaceComponent(componentIndex, component);
    }

    /// <summary>
    /// Only the MapLeaderboard slot is cleared. MapLeaderboardEntry and any leaderboard listener
    /// components on the same entity stay attached.
    /// </summary>
    public void RemoveMapLeaderboard() {
        RemoveComponent(UIComponentsLookup.MapLeaderboard);
    }

    /// <summary>
    /// The returned component has writable fields, but assigning them directly bypasses
    /// ReplaceComponent. No group or reactive system is told of such a change.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent mapLeaderboardEntry { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent)GetComponent(UIComponentsLookup.MapLeaderboardEntry)); } }

    public bool hasMapLeaderboardEntry { get { return HasComponent(UIComponentsLookup.MapLeaderboardEntry); } }

    /// <summary>
    /// All five fields are required on every Add and Replace. There is no partial update, so keep
    /// the rank you don't mean to change by passing the current value back in.
    /// </summary>
    public void AddMapLeaderboardEntry(TalmeRa.SurvivalCity.SVShared.UIEntityId newLeaderboardEntityId, int newRank, int newLastRank, TalmeRa.SurvivalCity.Unity.UI.DiffType newDiffType, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntry;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent>(componentIndex);
        // leaderboardEntityId takes a UIEntityId and villageEntityId takes a MetaEntityId, so one
        // entry stores a reference of each id kind.
        component.leaderboardEntityId = newLeaderboardEntityId;
        // Rank and last rank are stored exactly as given, with no range or ordering check. For
        // example, rank 3 with last rank 5 is kept as is, and diffType is whatever the caller
        // passed, not worked out from these two numbers.
        component.rank = newRank;
        component.lastRank = newLastRank;
        component.diffType = newDiffType;
        component.villageEntityId = newVillageEntityId;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// Replacing the entry swaps in a whole new component. Code holding the previous
    /// mapLeaderboardEntry reference will not see the new rank.
    /// </summary>
    public void ReplaceMapLeaderboardEntry(TalmeRa.SurvivalCity.SVShared.UIEntityId newLeaderboardEntityId, int newRank, int newLastRank, TalmeRa.SurvivalCity.Unity.UI.DiffType newDiffType, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        // To move an entry from rank 4 to rank 2, call this with newRank 2 and newLastRank 4, plus
        // the current values of the other three fields. Passing a default id for either entity
        // would overwrite the stored one.
        var componentIndex = UIComponentsLookup.MapLeaderboardEntry;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent>(componentIndex);
        component.leaderboardEntityId = newLeaderboardEntityId;
        component.rank = newRank;
        component.lastRank = newLastRank;
        component.diffType = newDiffType;
        component.villageEntityId = newVillageEntityId;
        // Only this entity's MapLeaderboardEntry slot changes here. Any MapLeaderboard component
        // and any listener components on the entity are left as they were.
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntry() {
        RemoveComponent(UIComponentsLookup.MapLeaderboardEntry);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent mapLeaderboardEntryEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent)GetComponent(UIComponentsLookup.MapLeaderboardEntryEventListener)); } }

    public bool hasMapLeaderboardEntryEventListener { get { return HasComponent(UIComponentsLookup.MapLeaderboardEntryEventListener); } }

    /// <summary>
    /// This listener holder takes no target id, unlike the entry state and target listeners that
    /// follow. Its own fields cannot narrow it to one entity.
    /// </summary>
    public void AddMapLeaderboardEntryEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryEventListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntryEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEntryEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryEventListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntryEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntryEventListener() {
        RemoveComponent(UIComponentsLookup.MapLeaderboardEntryEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent mapLeaderboardEntryStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent)GetComponent(UIComponentsLookup.MapLeaderboardEntryStateListener)); } }

    public bool hasMapLeaderboardEntryStateListener { get { return HasComponent(UIComponentsLookup.MapLeaderboardEntryStateListener); } }

    /// <summary>
    /// This listener's target is a UIEntityId, while the target listener at 464 takes a
    /// MetaEntityId. The two are separate id kinds and are not interchangeable.
    /// </summary>
    public void AddMapLeaderboardEntryStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntryStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEntryStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntryStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntryStateListener() {
        RemoveComponent(UIComponentsLookup.MapLeaderboardEntryStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent mapLeaderboardEntryTargetListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent)GetComponent(UIComponentsLookup.MapLeaderboardEntryTargetListener)); } }

    public bool hasMapLeaderboardEntryTargetListener { get { return HasComponent(UIComponentsLookup.MapLeaderboardEntryTargetListener); } }

    public void AddMapLeaderboardEntryTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryTargetListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntryTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEntryTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryTargetListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEntryTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntryTargetListener() {
        RemoveComponent(UIComponentsLookup.MapLeaderboardEntryTargetListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent mapLeaderboardEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent)GetComponent(UIComponentsLookup.MapLeaderboardEventListener)); } }

    public bool hasMapLeaderboardEventListener { get { return HasComponent(UIComponentsLookup.MapLeaderboardEventListener); } }

    public void AddMapLeaderboardEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEventListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEventListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEventListener() {
        RemoveComponent(UIComponentsLookup.MapLeaderboardEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent mapLeaderboardStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent)GetComponent(UIComponentsLookup.MapLeaderboardStateListener)); } }

    public bool hasMapLeaderboardStateListener { get { return HasComponent(UIComponentsLookup.MapLeaderboardStateListener); } }

    /// <summary>
    /// The target id type is UIEntityId here, unlike the map state listeners, which take
    /// MetaEntityId.
    /// </summary>
    public void AddMapLeaderboardStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    /// <summary>
    /// The target and the listener are replaced together. Passing the current listener with a new
    /// target re-points it with a single replaced event, rather than the removed and added events
    /// that Remove followed by Add would fire.
    /// </summary>
    public void ReplaceMapLeaderboardStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapLeaderboardStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardStateListener() {
        RemoveComponent(UIComponentsLookup.MapLeaderboardStateListener);
    }

    /// <summary>
    /// The claimed-state listener and the plain rewards-state listener are separate components with
    /// separate slots. An entity may carry one, both or neither.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent mapRewardsClaimedStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent)GetComponent(UIComponentsLookup.MapRewardsClaimedStateListener)); } }

    public bool hasMapRewardsClaimedStateListener { get { return HasComponent(UIComponentsLookup.MapRewardsClaimedStateListener); } }

    public void AddMapRewardsClaimedStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsClaimedStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapRewardsClaimedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapRewardsClaimedStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsClaimedStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapRewardsClaimedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapRewardsClaimedStateListener() {
        RemoveComponent(UIComponentsLookup.MapRewardsClaimedStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent mapRewardsStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent)GetComponent(UIComponentsLookup.MapRewardsStateListener)); } }

    public bool hasMapRewardsStateListener { get { return HasComponent(UIComponentsLookup.MapRewardsStateListener); } }

    public void AddMapRewardsStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapRewardsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapRewardsStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapRewardsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapRewardsStateListener() {
        RemoveComponent(UIComponentsLookup.MapRewardsStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent mapWinnerStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent)GetComponent(UIComponentsLookup.MapWinnerStateListener)); } }

    public bool hasMapWinnerStateListener { get { return HasComponent(UIComponentsLookup.MapWinnerStateListener); } }

    /// <summary>
    /// Each of these Add methods writes its own slot. The same MetaEntityId value can therefore be
    /// given to several of them on one entity without any of them displacing another.
    /// </summary>
    public void AddMapWinnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapWinnerStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapWinnerStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapWinnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapWinnerStateListener newListener) {
        var componentIndex = UIComponentsLookup.MapWinnerStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapWinnerStateListener() {
        RemoveComponent(UIComponentsLookup.MapWinnerStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent maxAmmoStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent)GetComponent(UIComponentsLookup.MaxAmmoStateListener)); } }

    public bool hasMaxAmmoStateListener { get { return HasComponent(UIComponentsLookup.MaxAmmoStateListener); } }

    /// <summary>
    /// The target is a CoreEntityId, a third id kind, distinct from the Meta and UI ids used by the
    /// other listeners in this file.
    /// </summary>
    public void AddMaxAmmoStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxAmmoStateListener newListener) {
        var componentIndex = UIComponentsLookup.MaxAmmoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent>(componentIndex);
        // As with the other accessors, both fields are filled before the component is attached.
        // Adding at 470 again without removing first throws.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // After this call the entity matches any group that requires MaxAmmoStateListener.
        // Reactive systems that collect on its addition see the entity the next time they execute.
        AddComponent(componentIndex, component);
    }

}
