public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Detaches the droppable-element event listener from this entity. Entitas RemoveComponent
    /// throws when the entity does not hold the component, so call it only when the component is
    /// known to be present.
    /// </summary>
    public void RemoveDroppableElementEventListener() {
        base.RemoveComponent(UIComponentsLookup.DroppableElementEventListener);
    }

    /// <summary>
    /// Casts whatever sits in this lookup slot to the state-listener component type. Entitas
    /// GetComponent throws when the slot is empty, so read this only after
    /// hasDroppableElementStateListener returns true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementStateListenerComponent droppableElementStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementStateListenerComponent)GetComponent(UIComponentsLookup.DroppableElementStateListener); } }
    /// <summary>
    /// True only while the slot is filled. This is the usual guard before the getter above, before
    /// RemoveDroppableElementStateListener, and before choosing between Add and Replace.
    /// </summary>
    public bool hasDroppableElementStateListener { get { return HasComponent(UIComponentsLookup.DroppableElementStateListener); } }

    /// <summary>
    /// Takes a component instance from the pool for this lookup index, fills it and attaches it.
    /// Entitas AddComponent throws if the entity already has this component, so use
    /// ReplaceDroppableElementStateListener to overwrite an existing one.
    /// </summary>
    public void AddDroppableElementStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDroppableElementStateListener newListener) {
        var index = UIComponentsLookup.DroppableElementStateListener;
        // The same index goes to CreateComponent and then to AddComponent. This way the instance
        // comes from, and is later returned to, the pool that belongs to this component type.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementStateListenerComponent>(index);
        // Both fields are set on every call because a pooled instance can still hold the target id
        // and listener from its previous use.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // Adding fires the entity's component-added event. Groups and reactive systems that match
        // on this component see the entity only from this point on.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is already present. Entitas ReplaceComponent adds the new
    /// instance when the slot is empty, and otherwise swaps it in and sends the previous one back
    /// to the pool.
    /// </summary>
    public void ReplaceDroppableElementStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDroppableElementStateListener newListener) {
        var index = UIComponentsLookup.DroppableElementStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // A fresh instance is always passed, so the replaced event fires even when the target id
        // and listener equal the current ones.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal returns the instance to the pool. Any reference kept to it afterwards may later hold
    /// other values once the pool hands it out to a new Add or Replace.
    /// </summary>
    public void RemoveDroppableElementStateListener() {
        base.RemoveComponent(UIComponentsLookup.DroppableElementStateListener);
    }

    /// <summary>
    /// The component carries one UIEntityId, so the value it holds refers to another UI entity
    /// rather than being data of its own.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueComponent droppableElementValue { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueComponent)GetComponent(UIComponentsLookup.DroppableElementValue); } }
    /// <summary>
    /// Check this before reading droppableElementValue, because the getter throws when the entity
    /// has no value.
    /// </summary>
    public bool hasDroppableElementValue { get { return HasComponent(UIComponentsLookup.DroppableElementValue); } }

    /// <summary>
    /// Throws if the entity already holds a value. Assigning a second element id has to go through
    /// ReplaceDroppableElementValue.
    /// </summary>
    public void AddDroppableElementValue(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = UIComponentsLookup.DroppableElementValue;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueComponent>(index);
        // Set explicitly because a reused pooled instance may still hold an older id.
        component.uiEntityId = newUiEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// If the component is absent, this adds it. If it is present, a new component carrying the id
    /// replaces the old one, and the replaced event fires even when the id is unchanged.
    /// </summary>
    public void ReplaceDroppableElementValue(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = UIComponentsLookup.DroppableElementValue;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueComponent>(index);
        component.uiEntityId = newUiEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no value is held. After removal, hasDroppableElementValue is false and the
    /// getter above throws until a value is added again.
    /// </summary>
    public void RemoveDroppableElementValue() {
        base.RemoveComponent(UIComponentsLookup.DroppableElementValue);
    }

    /// <summary>
    /// Unlike the state-listener components in this class, this event-listener component stores
    /// only the listener and no target entity id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueEventListenerComponent droppableElementValueEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueEventListenerComponent)GetComponent(UIComponentsLookup.DroppableElementValueEventListener); } }
    public bool hasDroppableElementValueEventListener { get { return HasComponent(UIComponentsLookup.DroppableElementValueEventListener); } }

    /// <summary>
    /// Throws if a listener is already attached. Only one listener of this kind fits per entity, so
    /// a second one must replace the first.
    /// </summary>
    public void AddDroppableElementValueEventListener(TalmeRa.SurvivalCity.Unity.UI.IDroppableElementValueEventListener newListener) {
        var index = UIComponentsLookup.DroppableElementValueEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing drops the previous listener from this entity. The entity holds no list of
    /// listeners, only the one in this slot.
    /// </summary>
    public void ReplaceDroppableElementValueEventListener(TalmeRa.SurvivalCity.Unity.UI.IDroppableElementValueEventListener newListener) {
        var index = UIComponentsLookup.DroppableElementValueEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no listener is attached, like every Remove method in this class.
    /// </summary>
    public void RemoveDroppableElementValueEventListener() {
        base.RemoveComponent(UIComponentsLookup.DroppableElementValueEventListener);
    }

    /// <summary>
    /// Pairs a UIEntityId target with a listener, the same shape as the droppable-element state
    /// listener but stored under its own lookup slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueStateListenerComponent droppableElementValueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueStateListenerComponent)GetComponent(UIComponentsLookup.DroppableElementValueStateListener); } }
    public bool hasDroppableElementValueStateListener { get { return HasComponent(UIComponentsLookup.DroppableElementValueStateListener); } }

    /// <summary>
    /// Throws if this entity already has the component. The target id and listener are always set
    /// together, so one cannot be given without the other.
    /// </summary>
    public void AddDroppableElementValueStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDroppableElementValueStateListener newListener) {
        var index = UIComponentsLookup.DroppableElementValueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueStateListenerComponent>(index);
        // Assigned before AddComponent so that anything reacting to the added event sees both
        // fields already filled.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or overwrites. Use this when retargeting the listener to another UI entity id on an
    /// entity that may already hold one.
    /// </summary>
    public void ReplaceDroppableElementValueStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDroppableElementValueStateListener newListener) {
        var index = UIComponentsLookup.DroppableElementValueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementValueStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is absent. Removing it leaves any droppable-element value
    /// component on the entity untouched, since they use separate slots.
    /// </summary>
    public void RemoveDroppableElementValueStateListener() {
        base.RemoveComponent(UIComponentsLookup.DroppableElementValueStateListener);
    }

    /// <summary>
    /// Records, as a UIEntityId in droppableElementEntityId, which droppable element something was
    /// dropped on.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppedOnDroppableElementComponent droppedOnDroppableElement { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppedOnDroppableElementComponent)GetComponent(UIComponentsLookup.DroppedOnDroppableElement); } }
    /// <summary>
    /// False until a drop is recorded. Check it before reading droppedOnDroppableElement, whose
    /// getter throws when the slot is empty.
    /// </summary>
    public bool hasDroppedOnDroppableElement { get { return HasComponent(UIComponentsLookup.DroppedOnDroppableElement); } }

    /// <summary>
    /// Throws if a drop is already recorded on this entity. A further drop needs Replace, or a
    /// Remove first.
    /// </summary>
    public void AddDroppedOnDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newDroppableElementEntityId) {
        var index = UIComponentsLookup.DroppedOnDroppableElement;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppedOnDroppableElementComponent>(index);
        component.droppableElementEntityId = newDroppableElementEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites an earlier drop target or adds one if none exists. A new instance is always
    /// created, so observers of the replaced event get both the old and the new target.
    /// </summary>
    public void ReplaceDroppedOnDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newDroppableElementEntityId) {
        var index = UIComponentsLookup.DroppedOnDroppableElement;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppedOnDroppableElementComponent>(index);
        component.droppableElementEntityId = newDroppableElementEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when nothing is recorded. Callers clearing a drop that may not have happened should
    /// test hasDroppedOnDroppableElement first.
    /// </summary>
    public void RemoveDroppedOnDroppableElement() {
        base.RemoveComponent(UIComponentsLookup.DroppedOnDroppableElement);
    }

    /// <summary>
    /// Carries two second counts, initialDurationSeconds and calculatedDurationSeconds, both plain
    /// ints with no range check anywhere in these methods.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoComponent durationForBuildingInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoComponent)GetComponent(UIComponentsLookup.DurationForBuildingInfo); } }
    /// <summary>
    /// Check before reading durationForBuildingInfo, since the getter throws when the component is
    /// missing.
    /// </summary>
    public bool hasDurationForBuildingInfo { get { return HasComponent(UIComponentsLookup.DurationForBuildingInfo); } }

    /// <summary>
    /// Stores both numbers exactly as given. For example, (120, 90) keeps 120 as the initial value
    /// and 90 as the calculated one, and zero or negative values are accepted the same way.
    /// </summary>
    public void AddDurationForBuildingInfo(int newInitialDurationSeconds, int newCalculatedDurationSeconds) {
        var index = UIComponentsLookup.DurationForBuildingInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoComponent>(index);
        // Both fields are written on every call because the pooled instance may still hold the
        // numbers from an earlier building.
        component.initialDurationSeconds = newInitialDurationSeconds;
        component.calculatedDurationSeconds = newCalculatedDurationSeconds;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both durations at once. To change just one, pass the current value of the other
    /// from durationForBuildingInfo, or it will be overwritten.
    /// </summary>
    public void ReplaceDurationForBuildingInfo(int newInitialDurationSeconds, int newCalculatedDurationSeconds) {
        var index = UIComponentsLookup.DurationForBuildingInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoComponent>(index);
        component.initialDurationSeconds = newInitialDurationSeconds;
        component.calculatedDurationSeconds = newCalculatedDurationSeconds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is absent. Afterwards the durations are gone until Add or Replace
    /// supplies new ones.
    /// </summary>
    public void RemoveDurationForBuildingInfo() {
        base.RemoveComponent(UIComponentsLookup.DurationForBuildingInfo);
    }

    /// <summary>
    /// Stores only a listener. No target id is kept, in contrast to the state listeners here that
    /// take a UIEntityId or CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoUniqueStateListenerComponent durationForBuildingInfoUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DurationForBuildingInfoUniqueStateListener); } }
    public bool hasDurationForBuildingInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.DurationForBuildingInfoUniqueStateListener); } }

    /// <summary>
    /// Throws if a listener of this kind is already attached to the entity.
    /// </summary>
    public void AddDurationForBuildingInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDurationForBuildingInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.DurationForBuildingInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the listener if none is set, or swaps out the existing one, leaving the old instance to
    /// the pool.
    /// </summary>
    public void ReplaceDurationForBuildingInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDurationForBuildingInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.DurationForBuildingInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent. Removing the listener does not touch the duration component itself,
    /// which sits in a different slot.
    /// </summary>
    public void RemoveDurationForBuildingInfoUniqueStateListener() {
        base.RemoveComponent(UIComponentsLookup.DurationForBuildingInfoUniqueStateListener);
    }

    /// <summary>
    /// Event-listener component holding a single listener, with no target entity id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EffectCreatesUIMessageGroupEventListenerComponent effectCreatesUIMessageGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EffectCreatesUIMessageGroupEventListenerComponent)GetComponent(UIComponentsLookup.EffectCreatesUIMessageGroupEventListener); } }
    public bool hasEffectCreatesUIMessageGroupEventListener { get { return HasComponent(UIComponentsLookup.EffectCreatesUIMessageGroupEventListener); } }

    /// <summary>
    /// Throws if the entity already holds this listener. Use Replace to switch to a different
    /// listener object.
    /// </summary>
    public void AddEffectCreatesUIMessageGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IEffectCreatesUIMessageGroupEventListener newListener) {
        var index = UIComponentsLookup.EffectCreatesUIMessageGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectCreatesUIMessageGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call whether or not a listener is present, because ReplaceComponent falls back to
    /// adding.
    /// </summary>
    public void ReplaceEffectCreatesUIMessageGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IEffectCreatesUIMessageGroupEventListener newListener) {
        var index = UIComponentsLookup.EffectCreatesUIMessageGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectCreatesUIMessageGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no listener is attached.
    /// </summary>
    public void RemoveEffectCreatesUIMessageGroupEventListener() {
        base.RemoveComponent(UIComponentsLookup.EffectCreatesUIMessageGroupEventListener);
    }

    /// <summary>
    /// Its target id is a CoreEntityId rather than a UIEntityId. The component lives on this UI
    /// entity but names an entity through the core id type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EffectReadyStateListenerComponent effectReadyStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EffectReadyStateListenerComponent)GetComponent(UIComponentsLookup.EffectReadyStateListener); } }
    public bool hasEffectReadyStateListener { get { return HasComponent(UIComponentsLookup.EffectReadyStateListener); } }

    /// <summary>
    /// Throws if this entity already has an effect-ready state listener. The id and listener are
    /// set together before attaching.
    /// </summary>
    public void AddEffectReadyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectReadyStateListener newListener) {
        var index = UIComponentsLookup.EffectReadyStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectReadyStateListenerComponent>(index);
        // Typed as CoreEntityId, so a UIEntityId cannot be passed here by mistake. The compiler
        // rejects it.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or overwrites both the core target id and the listener in one step.
    /// </summary>
    public void ReplaceEffectReadyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectReadyStateListener newListener) {
        var index = UIComponentsLookup.EffectReadyStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectReadyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent, matching the other Remove methods.
    /// </summary>
    public void RemoveEffectReadyStateListener() {
        base.RemoveComponent(UIComponentsLookup.EffectReadyStateListener);
    }

    /// <summary>
    /// Same shape as the effect-ready listener, a CoreEntityId target plus a listener, but held
    /// under its own lookup slot, so both can sit on one entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EffectTriggerActiveStateListenerComponent effectTriggerActiveStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EffectTriggerActiveStateListenerComponent)GetComponent(UIComponentsLookup.EffectTriggerActiveStateListener); } }
    public bool hasEffectTriggerActiveStateListener { get { return HasComponent(UIComponentsLookup.EffectTriggerActiveStateListener); } }

    /// <summary>
    /// Throws if the component is already present. Both fields are filled before the added event
    /// fires.
    /// </summary>
    public void AddEffectTriggerActiveStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggerActiveStateListener newListener) {
        var index = UIComponentsLookup.EffectTriggerActiveStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggerActiveStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the target and listener together. Retargeting to another core entity means passing
    /// the listener again as well.
    /// </summary>
    public void ReplaceEffectTriggerActiveStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggerActiveStateListener newListener) {
        var index = UIComponentsLookup.EffectTriggerActiveStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggerActiveStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity lacks the component.
    /// </summary>
    public void RemoveEffectTriggerActiveStateListener() {
        base.RemoveComponent(UIComponentsLookup.EffectTriggerActiveStateListener);
    }

    /// <summary>
    /// Another CoreEntityId-targeted listener, stored in its own slot separate from the
    /// trigger-active and trigger-ready listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EffectTriggeredByTargetListenerComponent effectTriggeredByTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EffectTriggeredByTargetListenerComponent)GetComponent(UIComponentsLookup.EffectTriggeredByTargetListener); } }
    public bool hasEffectTriggeredByTargetListener { get { return HasComponent(UIComponentsLookup.EffectTriggeredByTargetListener); } }

    /// <summary>
    /// Throws if already present. Assigning both fields before AddComponent keeps the added event
    /// from seeing a half-filled component.
    /// </summary>
    public void AddEffectTriggeredByTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggeredByTargetListener newListener) {
        var index = UIComponentsLookup.EffectTriggeredByTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggeredByTargetListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent and replaces otherwise, always with a new pooled instance.
    /// </summary>
    public void ReplaceEffectTriggeredByTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggeredByTargetListener newListener) {
        var index = UIComponentsLookup.EffectTriggeredByTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggeredByTargetListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent.
    /// </summary>
    public void RemoveEffectTriggeredByTargetListener() {
        base.RemoveComponent(UIComponentsLookup.EffectTriggeredByTargetListener);
    }

    /// <summary>
    /// CoreEntityId target plus listener. It is distinct from effectReadyStateListener despite the
    /// similar name, since it has its own lookup index and component type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReadyStateListenerComponent effectTriggerReadyStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReadyStateListenerComponent)GetComponent(UIComponentsLookup.EffectTriggerReadyStateListener); } }
    public bool hasEffectTriggerReadyStateListener { get { return HasComponent(UIComponentsLookup.EffectTriggerReadyStateListener); } }

    /// <summary>
    /// Throws if the entity already holds this trigger-ready listener.
    /// </summary>
    public void AddEffectTriggerReadyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggerReadyStateListener newListener) {
        var index = UIComponentsLookup.EffectTriggerReadyStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReadyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the target and listener, or adds them if the slot is empty.
    /// </summary>
    public void ReplaceEffectTriggerReadyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggerReadyStateListener newListener) {
        var index = UIComponentsLookup.EffectTriggerReadyStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReadyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent.
    /// </summary>
    public void RemoveEffectTriggerReadyStateListener() {
        base.RemoveComponent(UIComponentsLookup.EffectTriggerReadyStateListener);
    }

    /// <summary>
    /// CoreEntityId target plus listener, stored separately from the trigger-ready and
    /// trigger-active listeners, so each can be present independently.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReleasedStateListenerComponent effectTriggerReleasedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReleasedStateListenerComponent)GetComponent(UIComponentsLookup.EffectTriggerReleasedStateListener); } }
    public bool hasEffectTriggerReleasedStateListener { get { return HasComponent(UIComponentsLookup.EffectTriggerReleasedStateListener); } }

    /// <summary>
    /// Throws if already attached. Both fields are set from the arguments before the component goes
    /// on the entity.
    /// </summary>
    public void AddEffectTriggerReleasedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggerReleasedStateListener newListener) {
        var index = UIComponentsLookup.EffectTriggerReleasedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReleasedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces. The component previously in the slot goes back to the pool.
    /// </summary>
    public void ReplaceEffectTriggerReleasedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEffectTriggerReleasedStateListener newListener) {
        var index = UIComponentsLookup.EffectTriggerReleasedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EffectTriggerReleasedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is missing.
    /// </summary>
    public void RemoveEffectTriggerReleasedStateListener() {
        base.RemoveComponent(UIComponentsLookup.EffectTriggerReleasedStateListener);
    }

    /// <summary>
    /// Holds a single int in value. Nothing in these methods clamps it, so negative or overflowed
    /// counts are stored as given.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightComponent enemiesKilledDuringNight { get { return (TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightComponent)GetComponent(UIComponentsLookup.EnemiesKilledDuringNight); } }
    /// <summary>
    /// Check before reading enemiesKilledDuringNight.value, since the getter throws without the
    /// component.
    /// </summary>
    public bool hasEnemiesKilledDuringNight { get { return HasComponent(UIComponentsLookup.EnemiesKilledDuringNight); } }

    /// <summary>
    /// Throws if a count already exists. A running tally is updated through Replace, for example
    /// reading value 4 and calling ReplaceEnemiesKilledDuringNight(5).
    /// </summary>
    public void AddEnemiesKilledDuringNight(int newValue) {
        var index = UIComponentsLookup.EnemiesKilledDuringNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates a new instance, so listeners on the replaced event see both the old and
    /// the new count, even when they are equal.
    /// </summary>
    public void ReplaceEnemiesKilledDuringNight(int newValue) {
        var index = UIComponentsLookup.EnemiesKilledDuringNight;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no count is stored. After removal the getter throws until a count is added
    /// again.
    /// </summary>
    public void RemoveEnemiesKilledDuringNight() {
        base.RemoveComponent(UIComponentsLookup.EnemiesKilledDuringNight);
    }

    /// <summary>
    /// State listener whose target is a UIEntityId, unlike the effect and enrage listeners that use
    /// CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightStateListenerComponent enemiesKilledDuringNightStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightStateListenerComponent)GetComponent(UIComponentsLookup.EnemiesKilledDuringNightStateListener); } }
    public bool hasEnemiesKilledDuringNightStateListener { get { return HasComponent(UIComponentsLookup.EnemiesKilledDuringNightStateListener); } }

    /// <summary>
    /// Throws if already present. Both the UI target id and the listener are set before attaching.
    /// </summary>
    public void AddEnemiesKilledDuringNightStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEnemiesKilledDuringNightStateListener newListener) {
        var index = UIComponentsLookup.EnemiesKilledDuringNightStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent, otherwise swaps in a new component with the given target and listener.
    /// </summary>
    public void ReplaceEnemiesKilledDuringNightStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEnemiesKilledDuringNightStateListener newListener) {
        var index = UIComponentsLookup.EnemiesKilledDuringNightStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnemiesKilledDuringNightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent.
    /// </summary>
    public void RemoveEnemiesKilledDuringNightStateListener() {
        base.RemoveComponent(UIComponentsLookup.EnemiesKilledDuringNightStateListener);
    }

    /// <summary>
    /// Enraged and Enrage listeners are separate component types with separate lookup slots. Adding
    /// one never adds or changes the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EnragedStateListenerComponent enragedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EnragedStateListenerComponent)GetComponent(UIComponentsLookup.EnragedStateListener); } }
    public bool hasEnragedStateListener { get { return HasComponent(UIComponentsLookup.EnragedStateListener); } }

    /// <summary>
    /// Throws if the entity already holds an enraged listener. The target is a CoreEntityId.
    /// </summary>
    public void AddEnragedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEnragedStateListener newListener) {
        var index = UIComponentsLookup.EnragedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnragedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or overwrites both fields together.
    /// </summary>
    public void ReplaceEnragedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEnragedStateListener newListener) {
        var index = UIComponentsLookup.EnragedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnragedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent. Removing it leaves any enrage listener in place.
    /// </summary>
    public void RemoveEnragedStateListener() {
        base.RemoveComponent(UIComponentsLookup.EnragedStateListener);
    }

    /// <summary>
    /// CoreEntityId target plus listener, kept apart from enragedStateListener above.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EnrageStateListenerComponent enrageStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EnrageStateListenerComponent)GetComponent(UIComponentsLookup.EnrageStateListener); } }
    public bool hasEnrageStateListener { get { return HasComponent(UIComponentsLookup.EnrageStateListener); } }

    /// <summary>
    /// Throws if an enrage listener is already attached.
    /// </summary>
    public void AddEnrageStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEnrageStateListener newListener) {
        var index = UIComponentsLookup.EnrageStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnrageStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent and replaces otherwise, returning the old instance to the pool.
    /// </summary>
    public void ReplaceEnrageStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IEnrageStateListener newListener) {
        var index = UIComponentsLookup.EnrageStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnrageStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is missing.
    /// </summary>
    public void RemoveEnrageStateListener() {
        base.RemoveComponent(UIComponentsLookup.EnrageStateListener);
    }

    /// <summary>
    /// Event-listener component holding only a listener, with no target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EnsureConsumableSlotsInBackendCommandGroupEventListenerComponent ensureConsumableSlotsInBackendCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EnsureConsumableSlotsInBackendCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.EnsureConsumableSlotsInBackendCommandGroupEventListener); } }
    public bool hasEnsureConsumableSlotsInBackendCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.EnsureConsumableSlotsInBackendCommandGroupEventListener); } }

    /// <summary>
    /// Throws if this entity already holds the listener. One slot means one listener of this kind
    /// per entity.
    /// </summary>
    public void AddEnsureConsumableSlotsInBackendCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IEnsureConsumableSlotsInBackendCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.EnsureConsumableSlotsInBackendCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnsureConsumableSlotsInBackendCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the single listener in this slot.
    /// </summary>
    public void ReplaceEnsureConsumableSlotsInBackendCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IEnsureConsumableSlotsInBackendCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.EnsureConsumableSlotsInBackendCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EnsureConsumableSlotsInBackendCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent.
    /// </summary>
    public void RemoveEnsureConsumableSlotsInBackendCommandGroupEventListener() {
        base.RemoveComponent(UIComponentsLookup.EnsureConsumableSlotsInBackendCommandGroupEventListener);
    }

    /// <summary>
    /// The name is used exactly as the lookup index and component type spell it, so both must match
    /// when referenced. It holds only a listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EquipCosumableInSlotCommandGroupEventListenerComponent equipCosumableInSlotCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EquipCosumableInSlotCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.EquipCosumableInSlotCommandGroupEventListener); } }
    public bool hasEquipCosumableInSlotCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.EquipCosumableInSlotCommandGroupEventListener); } }

    /// <summary>
    /// Throws if the listener is already attached. Use the matching Replace method to change it.
    /// </summary>
    public void AddEquipCosumableInSlotCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IEquipCosumableInSlotCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.EquipCosumableInSlotCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EquipCosumableInSlotCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when the slot is empty, otherwise swaps in a new component holding the given listener.
    /// </summary>
    public void ReplaceEquipCosumableInSlotCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IEquipCosumableInSlotCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.EquipCosumableInSlotCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.EquipCosumableInSlotCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no listener is attached.
    /// </summary>
    public void RemoveEquipCosumableInSlotCommandGroupEventListener() {
        base.RemoveComponent(UIComponentsLookup.EquipCosumableInSlotCommandGroupEventListener);
    }

    /// <summary>
    /// Casts the stored equipped-by state listener. Like every getter here, it throws when the
    /// component is missing, so test hasEquippedByStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.EquippedByStateListenerComponent equippedByStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.EquippedByStateListenerComponent)GetComponent(UIComponentsLookup.EquippedByStateListener); } }
    /// <summary>
    /// True only while the equipped-by state listener slot is filled on this entity.
    /// </summary>
    public bool hasEquippedByStateListener { get { return HasComponent(UIComponentsLookup.EquippedByStateListener); } }
}
