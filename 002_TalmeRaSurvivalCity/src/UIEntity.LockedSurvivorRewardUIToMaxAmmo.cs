using Entitas;

public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// This is a presence test on the slot only. It says nothing about whether the stored listener
    /// is null.
    /// </summary>
    public bool hasLockedSurvivorRewardUIUniqueStateListener { get { return HasComponent(451); } }

    public void AddLockedSurvivorRewardUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILockedSurvivorRewardUIUniqueStateListener newListener) {
        // Each index is this component's slot in the entity's component array, so every accessor
        // for one component must use the same number. Two components sharing an index would read
        // and overwrite each other's slot.
        var componentIndex = 451;
        // CreateComponent can hand back a pooled instance that still holds values from its last
        // use. Every field must be assigned before the component is attached, or a stale listener
        // could receive events meant for another screen.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LockedSurvivorRewardUIUniqueStateListenerComponent>(componentIndex);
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
        var componentIndex = 451;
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
        RemoveComponent(451);
    }

    /// <summary>
    /// GetComponent throws when the slot is empty rather than returning null. Check
    /// hasLoseNightCommandGroupEventListener before reading this property.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent loseNightCommandGroupEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent)GetComponent(452)); } }

    public bool hasLoseNightCommandGroupEventListener { get { return HasComponent(452); } }

    public void AddLoseNightCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILoseNightCommandGroupEventListener newListener) {
        var componentIndex = 452;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceLoseNightCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILoseNightCommandGroupEventListener newListener) {
        var componentIndex = 452;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoseNightCommandGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveLoseNightCommandGroupEventListener() {
        RemoveComponent(452);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent mainBuildingDestroyedGroupEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent)GetComponent(453)); } }

    public bool hasMainBuildingDestroyedGroupEventListener { get { return HasComponent(453); } }

    public void AddMainBuildingDestroyedGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainBuildingDestroyedGroupEventListener newListener) {
        var componentIndex = 453;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMainBuildingDestroyedGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainBuildingDestroyedGroupEventListener newListener) {
        var componentIndex = 453;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainBuildingDestroyedGroupEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMainBuildingDestroyedGroupEventListener() {
        RemoveComponent(453);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent mainTargetEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent)GetComponent(454)); } }

    public bool hasMainTargetEventListener { get { return HasComponent(454); } }

    public void AddMainTargetEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainTargetEventListener newListener) {
        var componentIndex = 454;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMainTargetEventListener(TalmeRa.SurvivalCity.Unity.UI.IMainTargetEventListener newListener) {
        var componentIndex = 454;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MainTargetEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMainTargetEventListener() {
        RemoveComponent(454);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent mapCountdownOwnerStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent)GetComponent(455)); } }

    public bool hasMapCountdownOwnerStateListener { get { return HasComponent(455); } }

    /// <summary>
    /// Both fields are set before AddComponent. Observers notified on add must see the target id
    /// and the listener together, never a half-filled component.
    /// </summary>
    public void AddMapCountdownOwnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownOwnerStateListener newListener) {
        var componentIndex = 455;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent>(componentIndex);
        // The target id is written on every call, including Replace. This matters because a pooled
        // instance would otherwise keep the id of whatever it last listened to.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapCountdownOwnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownOwnerStateListener newListener) {
        var componentIndex = 455;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownOwnerStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapCountdownOwnerStateListener() {
        RemoveComponent(455);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent mapCountdownStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent)GetComponent(456)); } }

    public bool hasMapCountdownStateListener { get { return HasComponent(456); } }

    /// <summary>
    /// This method takes the same argument pair as the owner-state listener above but writes to its
    /// own index, 456. Adding one does not add or replace the other.
    /// </summary>
    public void AddMapCountdownStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownStateListener newListener) {
        var componentIndex = 456;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapCountdownStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownStateListener newListener) {
        var componentIndex = 456;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapCountdownStateListener() {
        RemoveComponent(456);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent mapCountdownTargetListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent)GetComponent(457)); } }

    public bool hasMapCountdownTargetListener { get { return HasComponent(457); } }

    /// <summary>
    /// Same pattern as above with index 457. Keep the numbers in this file and the context's
    /// component list in the same order, or lookups return the wrong type and the cast throws.
    /// </summary>
    public void AddMapCountdownTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownTargetListener newListener) {
        var componentIndex = 457;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapCountdownTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapCountdownTargetListener newListener) {
        var componentIndex = 457;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapCountdownTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapCountdownTargetListener() {
        RemoveComponent(457);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent mapIdEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent)GetComponent(458)); } }

    public bool hasMapIdEventListener { get { return HasComponent(458); } }

    public void AddMapIdEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapIdEventListener newListener) {
        var componentIndex = 458;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapIdEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapIdEventListener newListener) {
        var componentIndex = 458;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapIdEventListener() {
        RemoveComponent(458);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent mapIdStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent)GetComponent(459)); } }

    public bool hasMapIdStateListener { get { return HasComponent(459); } }

    public void AddMapIdStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapIdStateListener newListener) {
        var componentIndex = 459;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapIdStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapIdStateListener newListener) {
        var componentIndex = 459;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapIdStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapIdStateListener() {
        RemoveComponent(459);
    }

    /// <summary>
    /// The cast assumes index 460 holds a MapLeaderboardComponent. A mismatched index raises an
    /// InvalidCastException here rather than at the point of the error.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent mapLeaderboard { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent)GetComponent(460)); } }

    public bool hasMapLeaderboard { get { return HasComponent(460); } }

    /// <summary>
    /// The map id is copied into the component field once. Changing what the leaderboard shows
    /// needs ReplaceMapLeaderboard, so that observers of index 460 are told.
    /// </summary>
    public void AddMapLeaderboard(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var componentIndex = 460;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent>(componentIndex);
        component.mapId = newMapId;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboard(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var componentIndex = 460;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardComponent>(componentIndex);
        component.mapId = newMapId;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboard() {
        RemoveComponent(460);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent mapLeaderboardEntry { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent)GetComponent(461)); } }

    public bool hasMapLeaderboardEntry { get { return HasComponent(461); } }

    /// <summary>
    /// All five fields are required on every Add and Replace. There is no partial update, so keep
    /// the rank you don't mean to change by passing the current value back in.
    /// </summary>
    public void AddMapLeaderboardEntry(TalmeRa.SurvivalCity.SVShared.UIEntityId newLeaderboardEntityId, int newRank, int newLastRank, TalmeRa.SurvivalCity.Unity.UI.DiffType newDiffType, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId) {
        var componentIndex = 461;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent>(componentIndex);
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
        var componentIndex = 461;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryComponent>(componentIndex);
        component.leaderboardEntityId = newLeaderboardEntityId;
        component.rank = newRank;
        component.lastRank = newLastRank;
        component.diffType = newDiffType;
        component.villageEntityId = newVillageEntityId;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntry() {
        RemoveComponent(461);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent mapLeaderboardEntryEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent)GetComponent(462)); } }

    public bool hasMapLeaderboardEntryEventListener { get { return HasComponent(462); } }

    public void AddMapLeaderboardEntryEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryEventListener newListener) {
        var componentIndex = 462;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEntryEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryEventListener newListener) {
        var componentIndex = 462;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntryEventListener() {
        RemoveComponent(462);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent mapLeaderboardEntryStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent)GetComponent(463)); } }

    public bool hasMapLeaderboardEntryStateListener { get { return HasComponent(463); } }

    /// <summary>
    /// This listener's target is a UIEntityId, while the target listener at 464 takes a
    /// MetaEntityId. The two are separate id kinds and are not interchangeable.
    /// </summary>
    public void AddMapLeaderboardEntryStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryStateListener newListener) {
        var componentIndex = 463;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEntryStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryStateListener newListener) {
        var componentIndex = 463;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntryStateListener() {
        RemoveComponent(463);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent mapLeaderboardEntryTargetListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent)GetComponent(464)); } }

    public bool hasMapLeaderboardEntryTargetListener { get { return HasComponent(464); } }

    public void AddMapLeaderboardEntryTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryTargetListener newListener) {
        var componentIndex = 464;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEntryTargetListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEntryTargetListener newListener) {
        var componentIndex = 464;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEntryTargetListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEntryTargetListener() {
        RemoveComponent(464);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent mapLeaderboardEventListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent)GetComponent(465)); } }

    public bool hasMapLeaderboardEventListener { get { return HasComponent(465); } }

    public void AddMapLeaderboardEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEventListener newListener) {
        var componentIndex = 465;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent>(componentIndex);
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardEventListener(TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardEventListener newListener) {
        var componentIndex = 465;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardEventListenerComponent>(componentIndex);
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardEventListener() {
        RemoveComponent(465);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent mapLeaderboardStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent)GetComponent(466)); } }

    public bool hasMapLeaderboardStateListener { get { return HasComponent(466); } }

    /// <summary>
    /// The target id type is UIEntityId here, unlike the map state listeners, which take
    /// MetaEntityId.
    /// </summary>
    public void AddMapLeaderboardStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardStateListener newListener) {
        var componentIndex = 466;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapLeaderboardStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapLeaderboardStateListener newListener) {
        var componentIndex = 466;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapLeaderboardStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapLeaderboardStateListener() {
        RemoveComponent(466);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent mapRewardsClaimedStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent)GetComponent(467)); } }

    public bool hasMapRewardsClaimedStateListener { get { return HasComponent(467); } }

    public void AddMapRewardsClaimedStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsClaimedStateListener newListener) {
        var componentIndex = 467;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapRewardsClaimedStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsClaimedStateListener newListener) {
        var componentIndex = 467;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsClaimedStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapRewardsClaimedStateListener() {
        RemoveComponent(467);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent mapRewardsStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent)GetComponent(468)); } }

    public bool hasMapRewardsStateListener { get { return HasComponent(468); } }

    public void AddMapRewardsStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsStateListener newListener) {
        var componentIndex = 468;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapRewardsStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapRewardsStateListener newListener) {
        var componentIndex = 468;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapRewardsStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapRewardsStateListener() {
        RemoveComponent(468);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent mapWinnerStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent)GetComponent(469)); } }

    public bool hasMapWinnerStateListener { get { return HasComponent(469); } }

    public void AddMapWinnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapWinnerStateListener newListener) {
        var componentIndex = 469;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

    public void ReplaceMapWinnerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMapWinnerStateListener newListener) {
        var componentIndex = 469;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MapWinnerStateListenerComponent>(componentIndex);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(componentIndex, component);
    }

    public void RemoveMapWinnerStateListener() {
        RemoveComponent(469);
    }

    public TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent maxAmmoStateListener { get { return ((TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent)GetComponent(470)); } }

    public bool hasMaxAmmoStateListener { get { return HasComponent(470); } }

    /// <summary>
    /// The target is a CoreEntityId, a third id kind, distinct from the Meta and UI ids used by the
    /// other listeners in this file.
    /// </summary>
    public void AddMaxAmmoStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxAmmoStateListener newListener) {
        var componentIndex = 470;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent>(componentIndex);
        // As with the other accessors, both fields are filled before the component is attached.
        // Adding at 470 again without removing first throws.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(componentIndex, component);
    }

}
