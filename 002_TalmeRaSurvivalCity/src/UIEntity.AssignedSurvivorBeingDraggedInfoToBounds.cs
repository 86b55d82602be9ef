/*
 * Gives each UIEntity typed access to a set of UI components, each stored at a fixed slot index
 * taken from UIComponentsLookup. For a data component, a getter casts what GetComponent returns, a
 * has-property checks the slot, and Add, Replace and Remove methods fill a pooled instance from
 * CreateComponent before attaching it or clear the slot. For a flag component, a bool property
 * attaches or removes one shared static instance. The listener components hold an interface
 * reference, and the state listeners among them also hold the id of the entity they watch. Add
 * needs the slot to be empty and Remove needs it filled, while Replace works either way.
 */
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entitas.Entity
{

    /// <summary>
    /// Casts whatever sits in the AssignedSurvivorBeingDraggedInfo slot; in Entitas, GetComponent
    /// throws when the slot is empty, so callers check hasAssignedSurvivorBeingDraggedInfo first
    /// unless the component is known to be present.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorBeingDraggedInfoComponent assignedSurvivorBeingDraggedInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorBeingDraggedInfoComponent)GetComponent(UIComponentsLookup.AssignedSurvivorBeingDraggedInfo); } }
    /// <summary>
    /// Only tests whether the slot at this index is filled; it does not look at the survivor,
    /// entity or touch values inside.
    /// </summary>
    public bool hasAssignedSurvivorBeingDraggedInfo { get { return HasComponent(UIComponentsLookup.AssignedSurvivorBeingDraggedInfo); } }

    /// <summary>
    /// Attaches the drag record for a survivor: which survivor is moving, which assignable UI
    /// entity it came from, and which touch is moving it. In Entitas, AddComponent throws if this
    /// entity already has the component, so a second drag update must go through
    /// ReplaceAssignedSurvivorBeingDraggedInfo instead.
    /// </summary>
    public void AddAssignedSurvivorBeingDraggedInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.UIEntityId newAssignableEntityId, int newTouchId) {
        var index = UIComponentsLookup.AssignedSurvivorBeingDraggedInfo;
        // CreateComponent hands back an instance from this entity's pool for the index, which may
        // still carry values from an earlier use, so every field is written below before the
        // instance is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorBeingDraggedInfoComponent>(index);
        component.survivorId = newSurvivorId;
        component.assignableEntityId = newAssignableEntityId;
        component.touchId = newTouchId;
        // The component is attached only after all three fields are set, so any group or listener
        // that reacts to the add already sees the complete survivor, entity and touch values.
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new pooled instance instead of editing the one already attached. The replace
    /// notification then carries the new values, and Entitas returns the old instance to the pool.
    /// For example, if the drag passes from touch 3 to touch 5, calling this with 5 swaps the whole
    /// record while survivorId and assignableEntityId are passed again unchanged.
    /// </summary>
    public void ReplaceAssignedSurvivorBeingDraggedInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.UIEntityId newAssignableEntityId, int newTouchId) {
        var index = UIComponentsLookup.AssignedSurvivorBeingDraggedInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorBeingDraggedInfoComponent>(index);
        component.survivorId = newSurvivorId;
        component.assignableEntityId = newAssignableEntityId;
        component.touchId = newTouchId;
        // In Entitas, ReplaceComponent also adds the component when the slot is empty, so this
        // call does not need a has-check, unlike the Add path.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas, RemoveComponent throws when the slot is empty, so clearing a drag that never
    /// started needs a hasAssignedSurvivorBeingDraggedInfo check first.
    /// </summary>
    public void RemoveAssignedSurvivorBeingDraggedInfo() {
        RemoveComponent(UIComponentsLookup.AssignedSurvivorBeingDraggedInfo);
    }

    /// <summary>
    /// Same cast-and-throw rule as the drag record: read only after hasAssignedSurvivorInfo is
    /// true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoComponent assignedSurvivorInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoComponent)GetComponent(UIComponentsLookup.AssignedSurvivorInfo); } }
    public bool hasAssignedSurvivorInfo { get { return HasComponent(UIComponentsLookup.AssignedSurvivorInfo); } }

    /// <summary>
    /// Holds only the survivor id for this entity; there is no touch or source entity, unlike the
    /// drag record above.
    /// </summary>
    public void AddAssignedSurvivorInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        var index = UIComponentsLookup.AssignedSurvivorInfo;
        // A pooled instance may hold a stale survivorId, which the next line overwrites before
        // attaching.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoComponent>(index);
        component.survivorId = newSurvivorId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new instance holding the new survivor id; this works whether or not the component
    /// is already present.
    /// </summary>
    public void ReplaceAssignedSurvivorInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        var index = UIComponentsLookup.AssignedSurvivorInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoComponent>(index);
        component.survivorId = newSurvivorId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the entity has no AssignedSurvivorInfo.
    /// </summary>
    public void RemoveAssignedSurvivorInfo() {
        RemoveComponent(UIComponentsLookup.AssignedSurvivorInfo);
    }

    /// <summary>
    /// An event listener slot holds one listener reference per entity, so registering a second
    /// listener through Add throws, and Replace overwrites the first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoEventListenerComponent assignedSurvivorInfoEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoEventListenerComponent)GetComponent(UIComponentsLookup.AssignedSurvivorInfoEventListener); } }
    public bool hasAssignedSurvivorInfoEventListener { get { return HasComponent(UIComponentsLookup.AssignedSurvivorInfoEventListener); } }

    /// <summary>
    /// Stores the listener reference as given; no null check is made here.
    /// </summary>
    public void AddAssignedSurvivorInfoEventListener(TalmeRa.SurvivalCity.Unity.UI.IAssignedSurvivorInfoEventListener newListener) {
        var index = UIComponentsLookup.AssignedSurvivorInfoEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the single listener held at this index; the previous reference is dropped from the
    /// entity.
    /// </summary>
    public void ReplaceAssignedSurvivorInfoEventListener(TalmeRa.SurvivalCity.Unity.UI.IAssignedSurvivorInfoEventListener newListener) {
        var index = UIComponentsLookup.AssignedSurvivorInfoEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAssignedSurvivorInfoEventListener() {
        RemoveComponent(UIComponentsLookup.AssignedSurvivorInfoEventListener);
    }

    /// <summary>
    /// Unlike the event listener above, this state listener also carries the id of the UI entity
    /// whose state it tracks.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoStateListenerComponent assignedSurvivorInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoStateListenerComponent)GetComponent(UIComponentsLookup.AssignedSurvivorInfoStateListener); } }
    public bool hasAssignedSurvivorInfoStateListener { get { return HasComponent(UIComponentsLookup.AssignedSurvivorInfoStateListener); } }

    /// <summary>
    /// The target is a UIEntityId, so this listener points at another entity in the UI context
    /// rather than at a core entity.
    /// </summary>
    public void AddAssignedSurvivorInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAssignedSurvivorInfoStateListener newListener) {
        var index = UIComponentsLookup.AssignedSurvivorInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoStateListenerComponent>(index);
        // Both target and listener are written before AddComponent, so observers of the add see a
        // complete pair.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the target and the listener together; to retarget while keeping the same listener,
    /// pass the current listener again.
    /// </summary>
    public void ReplaceAssignedSurvivorInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAssignedSurvivorInfoStateListener newListener) {
        var index = UIComponentsLookup.AssignedSurvivorInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignedSurvivorInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops both the target id and the listener at once, because they live in one component.
    /// </summary>
    public void RemoveAssignedSurvivorInfoStateListener() {
        RemoveComponent(UIComponentsLookup.AssignedSurvivorInfoStateListener);
    }

    /// <summary>
    /// Same one-listener-per-slot rule as the other event listener components.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorCommandGroupEventListenerComponent assignNewSurvivorCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.AssignNewSurvivorCommandGroupEventListener); } }
    public bool hasAssignNewSurvivorCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.AssignNewSurvivorCommandGroupEventListener); } }

    /// <summary>
    /// Registers the listener for the command group; it throws in Entitas if one is already
    /// registered on this entity.
    /// </summary>
    public void AddAssignNewSurvivorCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IAssignNewSurvivorCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.AssignNewSurvivorCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of Add when a listener may already be registered.
    /// </summary>
    public void ReplaceAssignNewSurvivorCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IAssignNewSurvivorCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.AssignNewSurvivorCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAssignNewSurvivorCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.AssignNewSurvivorCommandGroupEventListener);
    }

    /// <summary>
    /// Read only after hasAssignNewSurvivorInfo; the getter throws otherwise.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorInfoComponent assignNewSurvivorInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorInfoComponent)GetComponent(UIComponentsLookup.AssignNewSurvivorInfo); } }
    public bool hasAssignNewSurvivorInfo { get { return HasComponent(UIComponentsLookup.AssignNewSurvivorInfo); } }

    /// <summary>
    /// Records the building (a core entity id), the activity type and the remaining time in whole
    /// seconds as a long. The duration is stored as passed, so zero or negative values are kept
    /// without any check.
    /// </summary>
    public void AddAssignNewSurvivorInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.PausableActivityType newType, long newRemainingDurationSeconds) {
        var index = UIComponentsLookup.AssignNewSurvivorInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorInfoComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.type = newType;
        // The seconds value is copied in as is; any countdown has to replace the component with a
        // new value, because nothing here changes it over time.
        component.remainingDurationSeconds = newRemainingDurationSeconds;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, a countdown going from 120 to 119 seconds calls this with the same building and
    /// type and 119, which raises a replace notification each time.
    /// </summary>
    public void ReplaceAssignNewSurvivorInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.PausableActivityType newType, long newRemainingDurationSeconds) {
        var index = UIComponentsLookup.AssignNewSurvivorInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorInfoComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.type = newType;
        component.remainingDurationSeconds = newRemainingDurationSeconds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if no AssignNewSurvivorInfo is present.
    /// </summary>
    public void RemoveAssignNewSurvivorInfo() {
        RemoveComponent(UIComponentsLookup.AssignNewSurvivorInfo);
    }

    /// <summary>
    /// The getter casts the component holding the min and max amounts; it throws when the component
    /// is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoComponent assignSurvivorInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoComponent)GetComponent(UIComponentsLookup.AssignSurvivorInfo); } }
    public bool hasAssignSurvivorInfo { get { return HasComponent(UIComponentsLookup.AssignSurvivorInfo); } }

    /// <summary>
    /// Stores the two bounds as given with no ordering check: Add(1, 3) stores min 1 and max 3, and
    /// Add(3, 1) is stored the same way without error. Any check that min does not exceed max has
    /// to come from the caller.
    /// </summary>
    public void AddAssignSurvivorInfo(int newMinAmount, int newMaxAmount) {
        var index = UIComponentsLookup.AssignSurvivorInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoComponent>(index);
        component.minAmount = newMinAmount;
        component.maxAmount = newMaxAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both bounds are always written together; to change only the max, pass the current minAmount
    /// again.
    /// </summary>
    public void ReplaceAssignSurvivorInfo(int newMinAmount, int newMaxAmount) {
        var index = UIComponentsLookup.AssignSurvivorInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoComponent>(index);
        component.minAmount = newMinAmount;
        component.maxAmount = newMaxAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes both bounds at once, because they share one component.
    /// </summary>
    public void RemoveAssignSurvivorInfo() {
        RemoveComponent(UIComponentsLookup.AssignSurvivorInfo);
    }

    /// <summary>
    /// This state listener has no target id, unlike the AssignedSurvivorInfo state listener, so it
    /// takes only a listener reference.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoUniqueStateListenerComponent assignSurvivorInfoUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.AssignSurvivorInfoUniqueStateListener); } }
    public bool hasAssignSurvivorInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.AssignSurvivorInfoUniqueStateListener); } }

    /// <summary>
    /// Throws in Entitas if a listener of this kind is already attached; the slot holds one
    /// reference.
    /// </summary>
    public void AddAssignSurvivorInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAssignSurvivorInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.AssignSurvivorInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the listener with no need for a has-check first.
    /// </summary>
    public void ReplaceAssignSurvivorInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAssignSurvivorInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.AssignSurvivorInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAssignSurvivorInfoUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.AssignSurvivorInfoUniqueStateListener);
    }
    /// <summary>
    /// One instance is shared by every UIEntity that carries the flag; it is never drawn from the
    /// pool and no field is set on it here.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorUIComponent assignSurvivorUIComponent = new TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorUIComponent();

    /// <summary>
    /// The flag's presence is the whole meaning; there is no data to read, so the getter only
    /// checks the slot.
    /// </summary>
    public bool isAssignSurvivorUI {
        get { return HasComponent(UIComponentsLookup.AssignSurvivorUI); }
        set {
            // The comparison with the current state turns a repeated set into a no-op. Setting
            // true on an entity that is already flagged skips AddComponent, which would throw, and
            // setting false on an unflagged entity skips RemoveComponent, which would also throw.
            if (value != isAssignSurvivorUI) {
                if (value) {
                    // Attaches the shared static instance rather than a fresh one, so flagging
                    // many entities creates no new objects.
                    AddComponent(UIComponentsLookup.AssignSurvivorUI, assignSurvivorUIComponent);
                } else {
                    // Reached only when the flag is currently set, which the comparison above
                    // guarantees.
                    RemoveComponent(UIComponentsLookup.AssignSurvivorUI);
                }
            }
        }
    }

    /// <summary>
    /// Like the other unique state listeners, this one has no target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorUIUniqueStateListenerComponent assignSurvivorUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.AssignSurvivorUIUniqueStateListener); } }
    public bool hasAssignSurvivorUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.AssignSurvivorUIUniqueStateListener); } }

    /// <summary>
    /// Throws in Entitas if a listener is already held at this index.
    /// </summary>
    public void AddAssignSurvivorUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAssignSurvivorUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.AssignSurvivorUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the held listener, or adds it when none is present.
    /// </summary>
    public void ReplaceAssignSurvivorUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAssignSurvivorUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.AssignSurvivorUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAssignSurvivorUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.AssignSurvivorUIUniqueStateListener);
    }

    /// <summary>
    /// Read only after hasAtInvalidDropPositionStateListener; the getter throws on an empty slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AtInvalidDropPositionStateListenerComponent atInvalidDropPositionStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AtInvalidDropPositionStateListenerComponent)GetComponent(UIComponentsLookup.AtInvalidDropPositionStateListener); } }
    public bool hasAtInvalidDropPositionStateListener { get { return HasComponent(UIComponentsLookup.AtInvalidDropPositionStateListener); } }

    /// <summary>
    /// The target here is a CoreEntityId, so this listener watches a core entity, whereas the
    /// being-dragged and assigned-survivor state listeners target UI entities.
    /// </summary>
    public void AddAtInvalidDropPositionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAtInvalidDropPositionStateListener newListener) {
        var index = UIComponentsLookup.AtInvalidDropPositionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AtInvalidDropPositionStateListenerComponent>(index);
        // The target id and listener are set together before the component is attached.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargets to another core entity and replaces the listener in one component swap.
    /// </summary>
    public void ReplaceAtInvalidDropPositionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAtInvalidDropPositionStateListener newListener) {
        var index = UIComponentsLookup.AtInvalidDropPositionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AtInvalidDropPositionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the target and the listener together.
    /// </summary>
    public void RemoveAtInvalidDropPositionStateListener() {
        RemoveComponent(UIComponentsLookup.AtInvalidDropPositionStateListener);
    }

    /// <summary>
    /// Same single-reference event listener pattern as the others, at the AttackRangeEventListener
    /// index.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AttackRangeEventListenerComponent attackRangeEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AttackRangeEventListenerComponent)GetComponent(UIComponentsLookup.AttackRangeEventListener); } }
    public bool hasAttackRangeEventListener { get { return HasComponent(UIComponentsLookup.AttackRangeEventListener); } }

    /// <summary>
    /// Throws in Entitas if an attack-range event listener is already attached to this entity.
    /// </summary>
    public void AddAttackRangeEventListener(TalmeRa.SurvivalCity.Unity.UI.IAttackRangeEventListener newListener) {
        var index = UIComponentsLookup.AttackRangeEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AttackRangeEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the listener through a new pooled instance; the previous instance goes back to the
    /// pool.
    /// </summary>
    public void ReplaceAttackRangeEventListener(TalmeRa.SurvivalCity.Unity.UI.IAttackRangeEventListener newListener) {
        var index = UIComponentsLookup.AttackRangeEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AttackRangeEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackRangeEventListener() {
        RemoveComponent(UIComponentsLookup.AttackRangeEventListener);
    }

    /// <summary>
    /// Pairs a core entity target with a listener, as AtInvalidDropPositionStateListener does.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AttackRangeStateListenerComponent attackRangeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AttackRangeStateListenerComponent)GetComponent(UIComponentsLookup.AttackRangeStateListener); } }
    public bool hasAttackRangeStateListener { get { return HasComponent(UIComponentsLookup.AttackRangeStateListener); } }

    /// <summary>
    /// Both values must be supplied; the target is stored as passed with no existence check.
    /// </summary>
    public void AddAttackRangeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAttackRangeStateListener newListener) {
        var index = UIComponentsLookup.AttackRangeStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AttackRangeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing changes the target and the listener in a single notification.
    /// </summary>
    public void ReplaceAttackRangeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAttackRangeStateListener newListener) {
        var index = UIComponentsLookup.AttackRangeStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AttackRangeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAttackRangeStateListener() {
        RemoveComponent(UIComponentsLookup.AttackRangeStateListener);
    }

    /// <summary>
    /// A unique state listener without a target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AutoDefendUniqueStateListenerComponent autoDefendUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AutoDefendUniqueStateListenerComponent)GetComponent(UIComponentsLookup.AutoDefendUniqueStateListener); } }
    public bool hasAutoDefendUniqueStateListener { get { return HasComponent(UIComponentsLookup.AutoDefendUniqueStateListener); } }

    /// <summary>
    /// Throws in Entitas if one is already present; use Replace to swap it.
    /// </summary>
    public void AddAutoDefendUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAutoDefendUniqueStateListener newListener) {
        var index = UIComponentsLookup.AutoDefendUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AutoDefendUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceAutoDefendUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAutoDefendUniqueStateListener newListener) {
        var index = UIComponentsLookup.AutoDefendUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AutoDefendUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAutoDefendUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.AutoDefendUniqueStateListener);
    }

    /// <summary>
    /// Targets a core entity, like the other core-targeted state listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AvailableForNightStateListenerComponent availableForNightStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AvailableForNightStateListenerComponent)GetComponent(UIComponentsLookup.AvailableForNightStateListener); } }
    public bool hasAvailableForNightStateListener { get { return HasComponent(UIComponentsLookup.AvailableForNightStateListener); } }

    /// <summary>
    /// Stores the target and listener pair; adding when the slot is already filled throws in
    /// Entitas.
    /// </summary>
    public void AddAvailableForNightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAvailableForNightStateListener newListener) {
        var index = UIComponentsLookup.AvailableForNightStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AvailableForNightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pass both values again, even if only one of them changes.
    /// </summary>
    public void ReplaceAvailableForNightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAvailableForNightStateListener newListener) {
        var index = UIComponentsLookup.AvailableForNightStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AvailableForNightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAvailableForNightStateListener() {
        RemoveComponent(UIComponentsLookup.AvailableForNightStateListener);
    }

    /// <summary>
    /// Same target-plus-listener layout, pointed at a core entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AvailableMissionStateListenerComponent availableMissionStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AvailableMissionStateListenerComponent)GetComponent(UIComponentsLookup.AvailableMissionStateListener); } }
    public bool hasAvailableMissionStateListener { get { return HasComponent(UIComponentsLookup.AvailableMissionStateListener); } }

    /// <summary>
    /// Attaching fails in Entitas if this entity already holds such a listener.
    /// </summary>
    public void AddAvailableMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAvailableMissionStateListener newListener) {
        var index = UIComponentsLookup.AvailableMissionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AvailableMissionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the pair whether or not one is already present.
    /// </summary>
    public void ReplaceAvailableMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAvailableMissionStateListener newListener) {
        var index = UIComponentsLookup.AvailableMissionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AvailableMissionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveAvailableMissionStateListener() {
        RemoveComponent(UIComponentsLookup.AvailableMissionStateListener);
    }
    /// <summary>
    /// Shared flag instance for BeingDragged, used the same way as the AssignSurvivorUI flag above.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.BeingDraggedComponent beingDraggedComponent = new TalmeRa.SurvivalCity.Unity.UI.BeingDraggedComponent();

    public bool isBeingDragged {
        get { return HasComponent(UIComponentsLookup.BeingDragged); }
        set {
            // Guards against adding twice or removing an absent flag. For example, two drag-start
            // updates in a row add the flag only once.
            if (value != isBeingDragged) {
                if (value) {
                    // Attaches the shared instance; each dragged entity references the same
                    // object.
                    AddComponent(UIComponentsLookup.BeingDragged, beingDraggedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.BeingDragged);
                }
            }
        }
    }

    /// <summary>
    /// This state listener targets a UIEntityId, matching the UI-side drag flag it is named after.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BeingDraggedStateListenerComponent beingDraggedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.BeingDraggedStateListenerComponent)GetComponent(UIComponentsLookup.BeingDraggedStateListener); } }
    public bool hasBeingDraggedStateListener { get { return HasComponent(UIComponentsLookup.BeingDraggedStateListener); } }

    /// <summary>
    /// The target entity id and listener are written before attaching, so observers see both.
    /// </summary>
    public void AddBeingDraggedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IBeingDraggedStateListener newListener) {
        var index = UIComponentsLookup.BeingDraggedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BeingDraggedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargets and replaces the listener in one component swap.
    /// </summary>
    public void ReplaceBeingDraggedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IBeingDraggedStateListener newListener) {
        var index = UIComponentsLookup.BeingDraggedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BeingDraggedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveBeingDraggedStateListener() {
        RemoveComponent(UIComponentsLookup.BeingDraggedStateListener);
    }

    /// <summary>
    /// A single event listener reference held at the BeingGatheredEventListener index.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BeingGatheredEventListenerComponent beingGatheredEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.BeingGatheredEventListenerComponent)GetComponent(UIComponentsLookup.BeingGatheredEventListener); } }
    public bool hasBeingGatheredEventListener { get { return HasComponent(UIComponentsLookup.BeingGatheredEventListener); } }

    /// <summary>
    /// Throws in Entitas if this entity already has a being-gathered event listener.
    /// </summary>
    public void AddBeingGatheredEventListener(TalmeRa.SurvivalCity.Unity.UI.IBeingGatheredEventListener newListener) {
        var index = UIComponentsLookup.BeingGatheredEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BeingGatheredEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a listener is already registered.
    /// </summary>
    public void ReplaceBeingGatheredEventListener(TalmeRa.SurvivalCity.Unity.UI.IBeingGatheredEventListener newListener) {
        var index = UIComponentsLookup.BeingGatheredEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BeingGatheredEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveBeingGatheredEventListener() {
        RemoveComponent(UIComponentsLookup.BeingGatheredEventListener);
    }

    /// <summary>
    /// Targets a core entity, like the attack-range and night-availability state listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BeingGatheredStateListenerComponent beingGatheredStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.BeingGatheredStateListenerComponent)GetComponent(UIComponentsLookup.BeingGatheredStateListener); } }
    public bool hasBeingGatheredStateListener { get { return HasComponent(UIComponentsLookup.BeingGatheredStateListener); } }

    /// <summary>
    /// Both the target and the listener are stored before the add notification.
    /// </summary>
    public void AddBeingGatheredStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IBeingGatheredStateListener newListener) {
        var index = UIComponentsLookup.BeingGatheredStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BeingGatheredStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The new instance comes from the pool; the replaced one is returned to it.
    /// </summary>
    public void ReplaceBeingGatheredStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IBeingGatheredStateListener newListener) {
        var index = UIComponentsLookup.BeingGatheredStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BeingGatheredStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveBeingGatheredStateListener() {
        RemoveComponent(UIComponentsLookup.BeingGatheredStateListener);
    }

    /// <summary>
    /// The getter casts the bounds event listener component and throws when it is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BoundsEventListenerComponent boundsEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.BoundsEventListenerComponent)GetComponent(UIComponentsLookup.BoundsEventListener); } }
    public bool hasBoundsEventListener { get { return HasComponent(UIComponentsLookup.BoundsEventListener); } }

    /// <summary>
    /// Only one bounds event listener can be attached, and a second Add throws in Entitas.
    /// </summary>
    public void AddBoundsEventListener(TalmeRa.SurvivalCity.Unity.UI.IBoundsEventListener newListener) {
        var index = UIComponentsLookup.BoundsEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BoundsEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the held bounds listener reference.
    /// </summary>
    public void ReplaceBoundsEventListener(TalmeRa.SurvivalCity.Unity.UI.IBoundsEventListener newListener) {
        var index = UIComponentsLookup.BoundsEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.BoundsEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when no bounds event listener is attached.
    /// </summary>
    public void RemoveBoundsEventListener() {
        RemoveComponent(UIComponentsLookup.BoundsEventListener);
    }

    /// <summary>
    /// Casts the BoundsStateListener slot; callers check hasBoundsStateListener first, because an
    /// empty slot makes the getter throw.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BoundsStateListenerComponent boundsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.BoundsStateListenerComponent)GetComponent(UIComponentsLookup.BoundsStateListener); } }
    /// <summary>
    /// Reports only whether the slot is filled, not which target or listener it holds.
    /// </summary>
    public bool hasBoundsStateListener { get { return HasComponent(UIComponentsLookup.BoundsStateListener); } }
}
