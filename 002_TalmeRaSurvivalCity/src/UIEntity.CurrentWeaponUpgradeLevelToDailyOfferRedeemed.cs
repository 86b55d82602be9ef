/*
 * Gives the UI entity typed accessors that keep daily-login-reward, daily-offer and
 * weapon-upgrade-listener data as Entitas components, each stored in the slot named by its
 * UIComponentsLookup index. Value components get a read property, a has check, and
 * Add/Replace/Remove methods. Marker components are bool properties whose value is simply whether
 * the component is present. Add and Replace both take an instance from CreateComponent, fill every
 * field, then hand it to the entity, so callers never build components themselves. Add expects the
 * slot to be empty, Remove expects it to be filled, Replace works either way, and read properties
 * should be guarded by their has check.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity
{
    #region Methods : CurrentWeaponUpgradeLevelStateListenerComponent

    /// <summary>
    /// The target id here is a CoreEntityId, while every other listener adder in this class takes a
    /// UIEntityId. The listener component itself still lives on this UI entity. Entitas
    /// AddComponent throws when the slot is already filled, so call this once per entity, or use
    /// the Replace method instead.
    /// </summary>
    public void AddCurrentWeaponUpgradeLevelStateListener(CoreEntityId newTargetEntityId, ICurrentWeaponUpgradeLevelStateListener newListener) {
        // The index is read once and used for both CreateComponent and AddComponent, so the
        // instance comes from the same pool as the slot it fills. Mixing two lookups would fill
        // one slot with another slot's pooled object.
        var index = UIComponentsLookup.CurrentWeaponUpgradeLevelStateListener;
        // CreateComponent may hand back a recycled instance from this index's pool, still holding
        // an earlier entity's values. That is why both fields are assigned below before the
        // component is added.
        var component = CreateComponent<CurrentWeaponUpgradeLevelStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent adds the component if the slot is empty and swaps it in if the slot is
    /// filled. On a swap, the previous instance goes back to the pool and the replaced event fires.
    /// This makes the method usable both on first setup and on later changes.
    /// </summary>
    public void ReplaceCurrentWeaponUpgradeLevelStateListener(CoreEntityId newTargetEntityId, ICurrentWeaponUpgradeLevelStateListener newListener) {
        var index = UIComponentsLookup.CurrentWeaponUpgradeLevelStateListener;
        var component = CreateComponent<CurrentWeaponUpgradeLevelStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when removing a component that is absent, so callers must know the listener
    /// was added first. No has check for this slot is declared in this class.
    /// </summary>
    public void RemoveCurrentWeaponUpgradeLevelStateListener() {
        RemoveComponent(UIComponentsLookup.CurrentWeaponUpgradeLevelStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardAlreadyCollected

    /// <summary>
    /// A marker component with no fields: the getter reports whether it is present, and the setter
    /// adds or removes it.
    /// </summary>
    public bool isDailyLoginRewardAlreadyCollected {
        get { return HasComponent(UIComponentsLookup.DailyLoginRewardAlreadyCollected); }
        set {
            // The guard makes repeated writes harmless. Setting true twice adds once and then
            // skips, instead of hitting AddComponent's already-present exception. Setting false on
            // an entity without the marker skips RemoveComponent, which would throw.
            if (value != isDailyLoginRewardAlreadyCollected) {
                if (value) {
                    // Adds the instance held by dailyLoginRewardAlreadyCollectedComponent rather
                    // than calling CreateComponent, since the marker carries no data to fill.
                    AddComponent(UIComponentsLookup.DailyLoginRewardAlreadyCollected, dailyLoginRewardAlreadyCollectedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginRewardAlreadyCollected);
                }
            }
        }
    }

    /// <summary>
    /// The cast result is only valid when hasDailyLoginRewardAlreadyCollectedStateListener is true.
    /// Entitas GetComponent throws on an empty slot rather than returning null.
    /// </summary>
    public DailyLoginRewardAlreadyCollectedStateListenerComponent dailyLoginRewardAlreadyCollectedStateListener { get { return (DailyLoginRewardAlreadyCollectedStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardAlreadyCollectedStateListener); } }
    public bool hasDailyLoginRewardAlreadyCollectedStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardAlreadyCollectedStateListener); } }

    /// <summary>
    /// Stores the target UI entity id and the listener together in one component. Both are written
    /// as given, and nothing here checks either for null or for a matching entity.
    /// </summary>
    public void AddDailyLoginRewardAlreadyCollectedStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardAlreadyCollectedStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardAlreadyCollectedStateListener;
        var component = CreateComponent<DailyLoginRewardAlreadyCollectedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of Add to change the target or listener after setup. The old instance is
    /// returned to the pool, so a reference kept to it may later hold another entity's data.
    /// </summary>
    public void ReplaceDailyLoginRewardAlreadyCollectedStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardAlreadyCollectedStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardAlreadyCollectedStateListener;
        var component = CreateComponent<DailyLoginRewardAlreadyCollectedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the listener component is absent. Guard the call with
    /// hasDailyLoginRewardAlreadyCollectedStateListener when presence is not certain.
    /// </summary>
    public void RemoveDailyLoginRewardAlreadyCollectedStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardAlreadyCollectedStateListener);
    }

    #endregion

    #region Properties : DailyLoginReward

    /// <summary>
    /// Another data-less marker. Presence means true, and the setter below only touches the entity
    /// when the requested value differs from the current one.
    /// </summary>
    public bool isDailyLoginReward {
        get { return HasComponent(UIComponentsLookup.DailyLoginReward); }
        set {
            if (value != isDailyLoginReward) {
                if (value) {
                    // Reuses the dailyLoginRewardComponent instance rather than taking one from
                    // the pool.
                    AddComponent(UIComponentsLookup.DailyLoginReward, dailyLoginRewardComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginReward);
                }
            }
        }
    }

    #endregion

    #region Properties : DailyLoginRewardCurrentIndex

    /// <summary>
    /// Read the value only after checking hasDailyLoginRewardCurrentIndex. For example, after
    /// ReplaceDailyLoginRewardCurrentIndex(2) and then ReplaceDailyLoginRewardCurrentIndex(5), this
    /// property yields a component whose value is 5. The component that held 2 has gone back to the
    /// pool.
    /// </summary>
    public DailyLoginRewardCurrentIndexComponent dailyLoginRewardCurrentIndex { get { return (DailyLoginRewardCurrentIndexComponent)GetComponent(UIComponentsLookup.DailyLoginRewardCurrentIndex); } }
    public bool hasDailyLoginRewardCurrentIndex { get { return HasComponent(UIComponentsLookup.DailyLoginRewardCurrentIndex); } }

    /// <summary>
    /// Any int is stored as given, including zero and negatives. No range against a reward list is
    /// checked here. This slot is separate from DailyLoginRewardIndex, and writing one never
    /// changes the other.
    /// </summary>
    public void AddDailyLoginRewardCurrentIndex(int newValue) {
        var index = UIComponentsLookup.DailyLoginRewardCurrentIndex;
        var component = CreateComponent<DailyLoginRewardCurrentIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on an entity with or without the component. On a fresh entity it behaves like Add, and
    /// otherwise it swaps in a new instance carrying newValue.
    /// </summary>
    public void ReplaceDailyLoginRewardCurrentIndex(int newValue) {
        var index = UIComponentsLookup.DailyLoginRewardCurrentIndex;
        var component = CreateComponent<DailyLoginRewardCurrentIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardCurrentIndex() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardCurrentIndex);
    }

    #endregion

    #region Properties : DailyLoginRewardDisplayId

    /// <summary>
    /// Returns the component holding the display id string, and throws if the entity has none.
    /// </summary>
    public DailyLoginRewardDisplayIdComponent dailyLoginRewardDisplayId { get { return (DailyLoginRewardDisplayIdComponent)GetComponent(UIComponentsLookup.DailyLoginRewardDisplayId); } }
    public bool hasDailyLoginRewardDisplayId { get { return HasComponent(UIComponentsLookup.DailyLoginRewardDisplayId); } }

    /// <summary>
    /// The string is stored by reference exactly as passed, so a null or empty value is kept
    /// without complaint.
    /// </summary>
    public void AddDailyLoginRewardDisplayId(string newValue) {
        var index = UIComponentsLookup.DailyLoginRewardDisplayId;
        var component = CreateComponent<DailyLoginRewardDisplayIdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with an equal string still installs a new component instance and raises the
    /// replaced event.
    /// </summary>
    public void ReplaceDailyLoginRewardDisplayId(string newValue) {
        var index = UIComponentsLookup.DailyLoginRewardDisplayId;
        var component = CreateComponent<DailyLoginRewardDisplayIdComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no display id is present. Check hasDailyLoginRewardDisplayId first when unsure.
    /// </summary>
    public void RemoveDailyLoginRewardDisplayId() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardDisplayId);
    }

    #endregion

    #region Properties : DailyLoginRewardDisplayIdStateListener

    public DailyLoginRewardDisplayIdStateListenerComponent dailyLoginRewardDisplayIdStateListener { get { return (DailyLoginRewardDisplayIdStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardDisplayIdStateListener); } }
    public bool hasDailyLoginRewardDisplayIdStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardDisplayIdStateListener); } }

    /// <summary>
    /// Pairs a target UI entity id with a listener for display id state. Calling it twice on the
    /// same entity throws, because AddComponent refuses a filled slot.
    /// </summary>
    public void AddDailyLoginRewardDisplayIdStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardDisplayIdStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardDisplayIdStateListener;
        var component = CreateComponent<DailyLoginRewardDisplayIdStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both the target id and the listener in one step. There is no way here to change
    /// just one of them, so pass the current value for the field that stays the same.
    /// </summary>
    public void ReplaceDailyLoginRewardDisplayIdStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardDisplayIdStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardDisplayIdStateListener;
        var component = CreateComponent<DailyLoginRewardDisplayIdStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardDisplayIdStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardDisplayIdStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardEventListener

    /// <summary>
    /// An event listener component holds only a listener, with no target entity id, unlike the
    /// state-listener components in this class.
    /// </summary>
    public DailyLoginRewardEventListenerComponent dailyLoginRewardEventListener { get { return (DailyLoginRewardEventListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardEventListener); } }
    public bool hasDailyLoginRewardEventListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardEventListener); } }

    /// <summary>
    /// The listener reference is stored unchanged in a pooled instance. A null listener is not
    /// rejected here.
    /// </summary>
    public void AddDailyLoginRewardEventListener(IDailyLoginRewardEventListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardEventListener;
        var component = CreateComponent<DailyLoginRewardEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the listener while keeping the slot filled, so code checking
    /// hasDailyLoginRewardEventListener never sees a gap between old and new.
    /// </summary>
    public void ReplaceDailyLoginRewardEventListener(IDailyLoginRewardEventListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardEventListener;
        var component = CreateComponent<DailyLoginRewardEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardEventListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardEventListener);
    }

    #endregion

    #region Properties : DailyLoginRewardIndex

    /// <summary>
    /// A separate slot from DailyLoginRewardCurrentIndex, so an entity may hold either, both or
    /// neither. Check hasDailyLoginRewardIndex before reading.
    /// </summary>
    public DailyLoginRewardIndexComponent dailyLoginRewardIndex { get { return (DailyLoginRewardIndexComponent)GetComponent(UIComponentsLookup.DailyLoginRewardIndex); } }
    public bool hasDailyLoginRewardIndex { get { return HasComponent(UIComponentsLookup.DailyLoginRewardIndex); } }

    /// <summary>
    /// Stores the int exactly as given. Adding when the slot is already filled throws, so use
    /// Replace to update.
    /// </summary>
    public void AddDailyLoginRewardIndex(int newValue) {
        var index = UIComponentsLookup.DailyLoginRewardIndex;
        var component = CreateComponent<DailyLoginRewardIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: on an entity without the component, ReplaceDailyLoginRewardIndex(0) adds it with
    /// value 0. A later ReplaceDailyLoginRewardIndex(1) swaps it for one holding 1.
    /// </summary>
    public void ReplaceDailyLoginRewardIndex(int newValue) {
        var index = UIComponentsLookup.DailyLoginRewardIndex;
        var component = CreateComponent<DailyLoginRewardIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardIndex() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardIndex);
    }

    #endregion

    #region Properties : DailyLoginRewardIndexStateListener

    public DailyLoginRewardIndexStateListenerComponent dailyLoginRewardIndexStateListener { get { return (DailyLoginRewardIndexStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardIndexStateListener); } }
    public bool hasDailyLoginRewardIndexStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardIndexStateListener); } }

    /// <summary>
    /// Same shape as the other state-listener adders: a target UI entity id plus a listener written
    /// into a pooled component.
    /// </summary>
    public void AddDailyLoginRewardIndexStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIndexStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIndexStateListener;
        var component = CreateComponent<DailyLoginRewardIndexStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginRewardIndexStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIndexStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIndexStateListener;
        var component = CreateComponent<DailyLoginRewardIndexStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardIndexStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardIndexStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardIsBag

    /// <summary>
    /// Marker whose presence alone marks the reward as a bag. The setter's inequality guard
    /// prevents double adds and removals of an absent marker.
    /// </summary>
    public bool isDailyLoginRewardIsBag {
        get { return HasComponent(UIComponentsLookup.DailyLoginRewardIsBag); }
        set {
            if (value != isDailyLoginRewardIsBag) {
                if (value) {
                    // Adds the instance held by dailyLoginRewardIsBagComponent instead of creating
                    // one, since the marker carries no fields.
                    AddComponent(UIComponentsLookup.DailyLoginRewardIsBag, dailyLoginRewardIsBagComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginRewardIsBag);
                }
            }
        }
    }

    /// <summary>
    /// Throws if the entity has no bag state listener, so check
    /// hasDailyLoginRewardIsBagStateListener first.
    /// </summary>
    public DailyLoginRewardIsBagStateListenerComponent dailyLoginRewardIsBagStateListener { get { return (DailyLoginRewardIsBagStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardIsBagStateListener); } }
    public bool hasDailyLoginRewardIsBagStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardIsBagStateListener); } }

    /// <summary>
    /// AddComponent throws if this listener is already present. For example, calling it during both
    /// setup and refresh would fail on the second call, while Replace would not.
    /// </summary>
    public void AddDailyLoginRewardIsBagStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIsBagStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIsBagStateListener;
        var component = CreateComponent<DailyLoginRewardIsBagStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginRewardIsBagStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIsBagStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIsBagStateListener;
        var component = CreateComponent<DailyLoginRewardIsBagStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardIsBagStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardIsBagStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardIsLoot

    /// <summary>
    /// Marker for the loot case. Like the other flags, writing the value it already has does
    /// nothing.
    /// </summary>
    public bool isDailyLoginRewardIsLoot {
        get { return HasComponent(UIComponentsLookup.DailyLoginRewardIsLoot); }
        set {
            if (value != isDailyLoginRewardIsLoot) {
                if (value) {
                    // Uses the dailyLoginRewardIsLootComponent instance directly; no pooled
                    // instance is drawn for markers.
                    AddComponent(UIComponentsLookup.DailyLoginRewardIsLoot, dailyLoginRewardIsLootComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginRewardIsLoot);
                }
            }
        }
    }

    public DailyLoginRewardIsLootStateListenerComponent dailyLoginRewardIsLootStateListener { get { return (DailyLoginRewardIsLootStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardIsLootStateListener); } }
    public bool hasDailyLoginRewardIsLootStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardIsLootStateListener); } }

    /// <summary>
    /// Stores the target id and listener for loot state. Both fields are assigned on every call, so
    /// no value from a recycled instance survives.
    /// </summary>
    public void AddDailyLoginRewardIsLootStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIsLootStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIsLootStateListener;
        var component = CreateComponent<DailyLoginRewardIsLootStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginRewardIsLootStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIsLootStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIsLootStateListener;
        var component = CreateComponent<DailyLoginRewardIsLootStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardIsLootStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardIsLootStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardIsOutstanding

    /// <summary>
    /// Marker for the outstanding state. Presence is the only information it carries.
    /// </summary>
    public bool isDailyLoginRewardIsOutstanding {
        get { return HasComponent(UIComponentsLookup.DailyLoginRewardIsOutstanding); }
        set {
            if (value != isDailyLoginRewardIsOutstanding) {
                if (value) {
                    // Adds the instance held by dailyLoginRewardIsOutstandingComponent rather than
                    // calling CreateComponent.
                    AddComponent(UIComponentsLookup.DailyLoginRewardIsOutstanding, dailyLoginRewardIsOutstandingComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginRewardIsOutstanding);
                }
            }
        }
    }

    public DailyLoginRewardIsOutstandingStateListenerComponent dailyLoginRewardIsOutstandingStateListener { get { return (DailyLoginRewardIsOutstandingStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardIsOutstandingStateListener); } }
    public bool hasDailyLoginRewardIsOutstandingStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardIsOutstandingStateListener); } }

    /// <summary>
    /// Adding throws if the slot is already filled. Use the Replace method below when the listener
    /// may already exist.
    /// </summary>
    public void AddDailyLoginRewardIsOutstandingStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIsOutstandingStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIsOutstandingStateListener;
        var component = CreateComponent<DailyLoginRewardIsOutstandingStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginRewardIsOutstandingStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardIsOutstandingStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardIsOutstandingStateListener;
        var component = CreateComponent<DailyLoginRewardIsOutstandingStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardIsOutstandingStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardIsOutstandingStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardNotCollectable

    /// <summary>
    /// Marker for the not-collectable state, toggled by adding or removing the component.
    /// </summary>
    public bool isDailyLoginRewardNotCollectable {
        get { return HasComponent(UIComponentsLookup.DailyLoginRewardNotCollectable); }
        set {
            // Guarding on the current value means setting false on an entity that never had the
            // marker is a no-op rather than a RemoveComponent exception.
            if (value != isDailyLoginRewardNotCollectable) {
                if (value) {
                    AddComponent(UIComponentsLookup.DailyLoginRewardNotCollectable, dailyLoginRewardNotCollectableComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginRewardNotCollectable);
                }
            }
        }
    }

    public DailyLoginRewardNotCollectableStateListenerComponent dailyLoginRewardNotCollectableStateListener { get { return (DailyLoginRewardNotCollectableStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardNotCollectableStateListener); } }
    public bool hasDailyLoginRewardNotCollectableStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardNotCollectableStateListener); } }

    /// <summary>
    /// Writes the target UI entity id and listener into a possibly recycled instance before
    /// attaching it.
    /// </summary>
    public void AddDailyLoginRewardNotCollectableStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardNotCollectableStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardNotCollectableStateListener;
        var component = CreateComponent<DailyLoginRewardNotCollectableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDailyLoginRewardNotCollectableStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardNotCollectableStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardNotCollectableStateListener;
        var component = CreateComponent<DailyLoginRewardNotCollectableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardNotCollectableStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardNotCollectableStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardTimeUntilNextDay

    /// <summary>
    /// Holds a single int. The getter throws if the component is absent, so check
    /// hasDailyLoginRewardTimeUntilNextDay before reading.
    /// </summary>
    public DailyLoginRewardTimeUntilNextDayComponent dailyLoginRewardTimeUntilNextDay { get { return (DailyLoginRewardTimeUntilNextDayComponent)GetComponent(UIComponentsLookup.DailyLoginRewardTimeUntilNextDay); } }
    public bool hasDailyLoginRewardTimeUntilNextDay { get { return HasComponent(UIComponentsLookup.DailyLoginRewardTimeUntilNextDay); } }

    /// <summary>
    /// The int is stored unchanged, with no clamping. Zero and negative values are kept as given.
    /// </summary>
    public void AddDailyLoginRewardTimeUntilNextDay(int newValue) {
        var index = UIComponentsLookup.DailyLoginRewardTimeUntilNextDay;
        var component = CreateComponent<DailyLoginRewardTimeUntilNextDayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call installs a fresh instance and raises the replaced event, even when newValue equals
    /// the current value. Frequent updates therefore fire an event every time.
    /// </summary>
    public void ReplaceDailyLoginRewardTimeUntilNextDay(int newValue) {
        var index = UIComponentsLookup.DailyLoginRewardTimeUntilNextDay;
        var component = CreateComponent<DailyLoginRewardTimeUntilNextDayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardTimeUntilNextDay() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardTimeUntilNextDay);
    }

    #endregion

    #region Properties : DailyLoginRewardTimeUntilNextDayStateListener

    public DailyLoginRewardTimeUntilNextDayStateListenerComponent dailyLoginRewardTimeUntilNextDayStateListener { get { return (DailyLoginRewardTimeUntilNextDayStateListenerComponent)GetComponent(UIComponentsLookup.DailyLoginRewardTimeUntilNextDayStateListener); } }
    public bool hasDailyLoginRewardTimeUntilNextDayStateListener { get { return HasComponent(UIComponentsLookup.DailyLoginRewardTimeUntilNextDayStateListener); } }

    /// <summary>
    /// Pairs a target UI entity id with a listener for the time-until-next-day value. Add throws if
    /// the listener is already attached.
    /// </summary>
    public void AddDailyLoginRewardTimeUntilNextDayStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardTimeUntilNextDayStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardTimeUntilNextDayStateListener;
        var component = CreateComponent<DailyLoginRewardTimeUntilNextDayStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }
    
    public void ReplaceDailyLoginRewardTimeUntilNextDayStateListener(UIEntityId newTargetEntityId, IDailyLoginRewardTimeUntilNextDayStateListener newListener) {
        var index = UIComponentsLookup.DailyLoginRewardTimeUntilNextDayStateListener;
        var component = CreateComponent<DailyLoginRewardTimeUntilNextDayStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyLoginRewardTimeUntilNextDayStateListener() {
        RemoveComponent(UIComponentsLookup.DailyLoginRewardTimeUntilNextDayStateListener);
    }

    #endregion

    #region Properties : DailyLoginRewardWindow

    /// <summary>
    /// Marker component with no data and no listener accessors in this class. Presence alone is the
    /// flag.
    /// </summary>
    public bool isDailyLoginRewardWindow {
        get { return HasComponent(UIComponentsLookup.DailyLoginRewardWindow); }
        set {
            if (value != isDailyLoginRewardWindow) {
                if (value) {
                    // Adds the instance held by dailyLoginRewardWindowComponent; the guard above
                    // keeps repeated true writes from throwing.
                    AddComponent(UIComponentsLookup.DailyLoginRewardWindow, dailyLoginRewardWindowComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyLoginRewardWindow);
                }
            }
        }
    }

    #endregion

    #region Properties : DailyOffer

    /// <summary>
    /// Holds an item and a price together. Read it only after hasDailyOffer reports true, since
    /// GetComponent throws on an empty slot.
    /// </summary>
    public DailyOfferComponent dailyOffer { get { return (DailyOfferComponent)GetComponent(UIComponentsLookup.DailyOffer); } }
    public bool hasDailyOffer { get { return HasComponent(UIComponentsLookup.DailyOffer); } }

    /// <summary>
    /// Both fields are written on every call, so a pooled instance never keeps an earlier offer's
    /// item or price. Adding when an offer is already present throws.
    /// </summary>
    public void AddDailyOffer(RewardBagBalanceValues newItem, Costs newPrice) {
        var index = UIComponentsLookup.DailyOffer;
        var component = CreateComponent<DailyOfferComponent>(index);
        component.item = newItem;
        component.price = newPrice;
        AddComponent(index, component);
    }

    /// <summary>
    /// Item and price are always replaced together. To change only the price, pass the current
    /// dailyOffer.item along with the new price.
    /// </summary>
    public void ReplaceDailyOffer(RewardBagBalanceValues newItem, Costs newPrice) {
        var index = UIComponentsLookup.DailyOffer;
        var component = CreateComponent<DailyOfferComponent>(index);
        component.item = newItem;
        component.price = newPrice;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyOffer() {
        RemoveComponent(UIComponentsLookup.DailyOffer);
    }

    #endregion

    #region Properties : DailyOfferDay

    public DailyOfferDayComponent dailyOfferDay { get { return (DailyOfferDayComponent)GetComponent(UIComponentsLookup.DailyOfferDay); } }
    public bool hasDailyOfferDay { get { return HasComponent(UIComponentsLookup.DailyOfferDay); } }

    /// <summary>
    /// Stores a day index and two int second values as given. Nothing here checks that start is
    /// before end or that the index is in range.
    /// </summary>
    public void AddDailyOfferDay(int newDayIndex, int newUtcSecondsStart, int newUtcSecondsEnd) {
        var index = UIComponentsLookup.DailyOfferDay;
        var component = CreateComponent<DailyOfferDayComponent>(index);
        component.dayIndex = newDayIndex;
        component.utcSecondsStart = newUtcSecondsStart;
        component.utcSecondsEnd = newUtcSecondsEnd;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three values are replaced at once. For example, to move only the end, call
    /// ReplaceDailyOfferDay(dailyOfferDay.dayIndex, dailyOfferDay.utcSecondsStart, newEnd). Read
    /// those fields before the call, because the old instance returns to the pool afterwards.
    /// </summary>
    public void ReplaceDailyOfferDay(int newDayIndex, int newUtcSecondsStart, int newUtcSecondsEnd) {
        var index = UIComponentsLookup.DailyOfferDay;
        var component = CreateComponent<DailyOfferDayComponent>(index);
        component.dayIndex = newDayIndex;
        component.utcSecondsStart = newUtcSecondsStart;
        component.utcSecondsEnd = newUtcSecondsEnd;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyOfferDay() {
        RemoveComponent(UIComponentsLookup.DailyOfferDay);
    }

    #endregion

    #region Properties : DailyOfferDayStateListener

    public DailyOfferDayStateListenerComponent dailyOfferDayStateListener { get { return (DailyOfferDayStateListenerComponent)GetComponent(UIComponentsLookup.DailyOfferDayStateListener); } }
    public bool hasDailyOfferDayStateListener { get { return HasComponent(UIComponentsLookup.DailyOfferDayStateListener); } }

    /// <summary>
    /// Stores a target UI entity id and listener for day state. A second Add on the same entity
    /// throws, so use Replace to retarget.
    /// </summary>
    public void AddDailyOfferDayStateListener(UIEntityId newTargetEntityId, IDailyOfferDayStateListener newListener) {
        var index = UIComponentsLookup.DailyOfferDayStateListener;
        var component = CreateComponent<DailyOfferDayStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDailyOfferDayStateListener(UIEntityId newTargetEntityId, IDailyOfferDayStateListener newListener) {
        var index = UIComponentsLookup.DailyOfferDayStateListener;
        var component = CreateComponent<DailyOfferDayStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDailyOfferDayStateListener() {
        RemoveComponent(UIComponentsLookup.DailyOfferDayStateListener);
    }

    #endregion

    #region Properties : DailyOfferRedeemed

    /// <summary>
    /// Marker for the redeemed state. The inequality guard means redeeming twice adds the marker
    /// only once.
    /// </summary>
    public bool isDailyOfferRedeemed {
        get { return HasComponent(UIComponentsLookup.DailyOfferRedeemed); }
        set {
            if (value != isDailyOfferRedeemed) {
                if (value) {
                    // Adds the instance held by dailyOfferRedeemedComponent rather than drawing
                    // one from the pool.
                    AddComponent(UIComponentsLookup.DailyOfferRedeemed, dailyOfferRedeemedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DailyOfferRedeemed);
                }
            }
        }
    }

    /// <summary>
    /// Read accessors for the redeemed state listener. The component getter throws when
    /// hasDailyOfferRedeemedStateListener is false, so check that first.
    /// </summary>
    public DailyOfferRedeemedStateListenerComponent dailyOfferRedeemedStateListener { get { return (DailyOfferRedeemedStateListenerComponent)GetComponent(UIComponentsLookup.DailyOfferRedeemedStateListener); } }
    public bool hasDailyOfferRedeemedStateListener { get { return HasComponent(UIComponentsLookup.DailyOfferRedeemedStateListener); } }

    #endregion
}
