/*
 * Gives UI entities typed access to their components, each stored at a fixed index taken from
 * UIComponentsLookup: a getter that casts the stored component, a has check, and Add, Replace and
 * Remove methods. Add and Replace get an instance for that index through CreateComponent and fill
 * its fields from the arguments. Only then do they hand it to AddComponent or ReplaceComponent, so
 * groups and handlers reacting to the change see the new values. Most components here hold a
 * listener interface, some paired with a CoreEntityId naming the entity to watch, while
 * isConsumableSelected is a field-less flag toggled through a bool property. Calls follow the
 * Entitas rules: Add only when absent, Remove only when present, Replace in either case.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Uses ReplaceComponent, so the call works whether or not the entity already has this
    /// component. If it is absent the component is added and OnComponentAdded fires. If it is
    /// present the old instance is swapped out and OnComponentReplaced fires.
    /// </summary>
    public void ReplaceConfirmPurchaseUIInfo(TalmeRa.SurvivalCity.ConfirmPurchaseItemType newItemType) {
        var index = UIComponentsLookup.ConfirmPurchaseUIInfo;
        // CreateComponent may hand back a pooled instance that still holds an earlier itemType, so
        // the assignment on the next line is what makes the stored value match newItemType.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoComponent>(index);
        component.itemType = newItemType;
        // The field is set before this call because ReplaceComponent raises the entity's change
        // event, and reactive systems or groups read itemType at that moment.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas, removing a component the entity does not carry throws, so callers check presence
    /// first. The removed instance returns to the pool that CreateComponent draws from.
    /// </summary>
    public void RemoveConfirmPurchaseUIInfo() {
        RemoveComponent(UIComponentsLookup.ConfirmPurchaseUIInfo);
    }

    /// <summary>
    /// The cast assumes the component stored at this index is of this listener type. GetComponent
    /// throws when nothing is stored there, so read this only after
    /// hasConfirmPurchaseUIInfoUniqueStateListener is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoUniqueStateListenerComponent confirmPurchaseUIInfoUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ConfirmPurchaseUIInfoUniqueStateListener); } }
    public bool hasConfirmPurchaseUIInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.ConfirmPurchaseUIInfoUniqueStateListener); } }

    /// <summary>
    /// AddComponent throws if a component already sits at this index, so a second Add on the same
    /// entity fails. Use the Replace method below to swap in a different listener.
    /// </summary>
    public void AddConfirmPurchaseUIInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseUIInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.ConfirmPurchaseUIInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this succeeds on an entity with or without the component. For example, calling
    /// it twice with listeners A then B leaves only B stored, because one entity holds at most one
    /// component per index.
    /// </summary>
    public void ReplaceConfirmPurchaseUIInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseUIInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.ConfirmPurchaseUIInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After this, confirmPurchaseUIInfoUniqueStateListener can no longer be read without an
    /// exception until a listener is added again.
    /// </summary>
    public void RemoveConfirmPurchaseUIInfoUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ConfirmPurchaseUIInfoUniqueStateListener);
    }

    /// <summary>
    /// Same getter pattern as above, but for a separate index. This component and the
    /// ConfirmPurchaseUIInfo listener can coexist on one entity, each holding its own listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIUniqueStateListenerComponent confirmPurchaseUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ConfirmPurchaseUIUniqueStateListener); } }
    public bool hasConfirmPurchaseUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.ConfirmPurchaseUIUniqueStateListener); } }

    /// <summary>
    /// The listener is assigned before AddComponent, so handlers of the add event find it set.
    /// </summary>
    public void AddConfirmPurchaseUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ConfirmPurchaseUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a listener is already stored, so it suits code paths that cannot tell
    /// if setup has already run.
    /// </summary>
    public void ReplaceConfirmPurchaseUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ConfirmPurchaseUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if the entity lacks this component, so pair it with
    /// hasConfirmPurchaseUIUniqueStateListener when presence is uncertain.
    /// </summary>
    public void RemoveConfirmPurchaseUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ConfirmPurchaseUIUniqueStateListener);
    }

    /// <summary>
    /// This listener component holds no target id, unlike the construction state listeners further
    /// down, so it carries only the listener reference.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConstructionEventListenerComponent constructionEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConstructionEventListenerComponent)GetComponent(UIComponentsLookup.ConstructionEventListener); } }
    public bool hasConstructionEventListener { get { return HasComponent(UIComponentsLookup.ConstructionEventListener); } }

    /// <summary>
    /// A second call on the same entity throws because the index is already occupied. Replace
    /// avoids that.
    /// </summary>
    public void AddConstructionEventListener(TalmeRa.SurvivalCity.Unity.UI.IConstructionEventListener newListener) {
        var index = UIComponentsLookup.ConstructionEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The instance from CreateComponent may be recycled, so assigning listener here overwrites any
    /// value it still held.
    /// </summary>
    public void ReplaceConstructionEventListener(TalmeRa.SurvivalCity.Unity.UI.IConstructionEventListener newListener) {
        var index = UIComponentsLookup.ConstructionEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The removed component goes back to the pool for this index and may be handed out again by a
    /// later CreateComponent.
    /// </summary>
    public void RemoveConstructionEventListener() {
        RemoveComponent(UIComponentsLookup.ConstructionEventListener);
    }

    /// <summary>
    /// Cast getter for a component holding both a CoreEntityId and a listener. It throws through
    /// GetComponent when the component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConstructionFinishedStateListenerComponent constructionFinishedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConstructionFinishedStateListenerComponent)GetComponent(UIComponentsLookup.ConstructionFinishedStateListener); } }
    public bool hasConstructionFinishedStateListener { get { return HasComponent(UIComponentsLookup.ConstructionFinishedStateListener); } }

    /// <summary>
    /// Stores the id of the entity to watch together with the listener in one component. One UI
    /// entity can therefore track only one target through this index, and pointing it at a second
    /// target needs Replace, which drops the first pair.
    /// </summary>
    public void AddConstructionFinishedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConstructionFinishedStateListener newListener) {
        var index = UIComponentsLookup.ConstructionFinishedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionFinishedStateListenerComponent>(index);
        // Both fields are assigned before AddComponent so that nothing reacting to the add reads a
        // target id left over from a pooled instance.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps target and listener together. Changing only the target still requires passing the
    /// current listener, since both fields are overwritten.
    /// </summary>
    public void ReplaceConstructionFinishedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConstructionFinishedStateListener newListener) {
        var index = UIComponentsLookup.ConstructionFinishedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionFinishedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears both the target id and the listener at once, since they live in the same component.
    /// </summary>
    public void RemoveConstructionFinishedStateListener() {
        RemoveComponent(UIComponentsLookup.ConstructionFinishedStateListener);
    }

    /// <summary>
    /// Listener-only component at its own index. The getter cast matches the type that the Add and
    /// Replace methods below create.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConstructionGroupEventListenerComponent constructionGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConstructionGroupEventListenerComponent)GetComponent(UIComponentsLookup.ConstructionGroupEventListener); } }
    public bool hasConstructionGroupEventListener { get { return HasComponent(UIComponentsLookup.ConstructionGroupEventListener); } }

    /// <summary>
    /// AddComponent rejects an entity that already has this component, so use it once per entity or
    /// guard with hasConstructionGroupEventListener.
    /// </summary>
    public void AddConstructionGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IConstructionGroupEventListener newListener) {
        var index = UIComponentsLookup.ConstructionGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Tolerates both states of the entity: it adds the component when missing and overwrites it
    /// when present.
    /// </summary>
    public void ReplaceConstructionGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IConstructionGroupEventListener newListener) {
        var index = UIComponentsLookup.ConstructionGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent, so teardown code that may run twice should check
    /// hasConstructionGroupEventListener first.
    /// </summary>
    public void RemoveConstructionGroupEventListener() {
        RemoveComponent(UIComponentsLookup.ConstructionGroupEventListener);
    }

    /// <summary>
    /// Reads the stored pair of target id and listener. The cast is valid only because the index is
    /// filled solely through the methods below.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConstructionPausedStateListenerComponent constructionPausedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConstructionPausedStateListenerComponent)GetComponent(UIComponentsLookup.ConstructionPausedStateListener); } }
    public bool hasConstructionPausedStateListener { get { return HasComponent(UIComponentsLookup.ConstructionPausedStateListener); } }

    /// <summary>
    /// Target id and listener are filled before attaching. Attaching first would expose a pooled
    /// instance with stale values to add handlers.
    /// </summary>
    public void AddConstructionPausedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConstructionPausedStateListener newListener) {
        var index = UIComponentsLookup.ConstructionPausedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionPausedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, to retarget from entity X to entity Y, pass Y with the same listener. The old X
    /// pair is replaced in one step and a single replace event fires.
    /// </summary>
    public void ReplaceConstructionPausedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConstructionPausedStateListener newListener) {
        var index = UIComponentsLookup.ConstructionPausedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionPausedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing throws when the component is missing, so check hasConstructionPausedStateListener
    /// if the state is unknown.
    /// </summary>
    public void RemoveConstructionPausedStateListener() {
        RemoveComponent(UIComponentsLookup.ConstructionPausedStateListener);
    }

    /// <summary>
    /// Getter for another target-plus-listener component. Like the others, it throws instead of
    /// returning an empty value when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConstructionStateListenerComponent constructionStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConstructionStateListenerComponent)GetComponent(UIComponentsLookup.ConstructionStateListener); } }
    public bool hasConstructionStateListener { get { return HasComponent(UIComponentsLookup.ConstructionStateListener); } }

    /// <summary>
    /// Fails on a second call for the same entity because the index is occupied. Use Replace to
    /// change what is watched.
    /// </summary>
    public void AddConstructionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConstructionStateListener newListener) {
        var index = UIComponentsLookup.ConstructionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are overwritten, so a caller must supply the listener even when only the target
    /// changes.
    /// </summary>
    public void ReplaceConstructionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConstructionStateListener newListener) {
        var index = UIComponentsLookup.ConstructionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConstructionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the target id and listener together.
    /// </summary>
    public void RemoveConstructionStateListener() {
        RemoveComponent(UIComponentsLookup.ConstructionStateListener);
    }

    /// <summary>
    /// Cast getter for the target-plus-listener component at this index. Check
    /// hasConsumableAmountStateListener before reading it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableAmountStateListenerComponent consumableAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableAmountStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableAmountStateListener); } }
    public bool hasConsumableAmountStateListener { get { return HasComponent(UIComponentsLookup.ConsumableAmountStateListener); } }

    /// <summary>
    /// Fills targetEntityId and listener on the pooled or new instance before AddComponent raises
    /// its event.
    /// </summary>
    public void AddConsumableAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableAmountStateListener newListener) {
        var index = UIComponentsLookup.ConsumableAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on entities with or without this component, replacing any earlier target and listener
    /// pair.
    /// </summary>
    public void ReplaceConsumableAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableAmountStateListener newListener) {
        var index = UIComponentsLookup.ConsumableAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent. The instance returns to the pool for reuse.
    /// </summary>
    public void RemoveConsumableAmountStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableAmountStateListener);
    }

    /// <summary>
    /// Listener-only component, with no target id, unlike the ConsumableEquippedInSlot state and
    /// target listeners below.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotEventListenerComponent consumableEquippedInSlotEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotEventListenerComponent)GetComponent(UIComponentsLookup.ConsumableEquippedInSlotEventListener); } }
    public bool hasConsumableEquippedInSlotEventListener { get { return HasComponent(UIComponentsLookup.ConsumableEquippedInSlotEventListener); } }

    /// <summary>
    /// AddComponent throws when this index is already filled on the entity.
    /// </summary>
    public void AddConsumableEquippedInSlotEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableEquippedInSlotEventListener newListener) {
        var index = UIComponentsLookup.ConsumableEquippedInSlotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites or adds the listener, whichever state the entity is in.
    /// </summary>
    public void ReplaceConsumableEquippedInSlotEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableEquippedInSlotEventListener newListener) {
        var index = UIComponentsLookup.ConsumableEquippedInSlotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires the component to be present, or Entitas throws.
    /// </summary>
    public void RemoveConsumableEquippedInSlotEventListener() {
        RemoveComponent(UIComponentsLookup.ConsumableEquippedInSlotEventListener);
    }

    /// <summary>
    /// Reads a target-plus-listener component. It is distinct from the event listener above, so an
    /// entity may carry both.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotStateListenerComponent consumableEquippedInSlotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableEquippedInSlotStateListener); } }
    public bool hasConsumableEquippedInSlotStateListener { get { return HasComponent(UIComponentsLookup.ConsumableEquippedInSlotStateListener); } }

    /// <summary>
    /// Sets both fields before attaching, so add handlers see the intended target.
    /// </summary>
    public void AddConsumableEquippedInSlotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableEquippedInSlotStateListener newListener) {
        var index = UIComponentsLookup.ConsumableEquippedInSlotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole pair. Passing a new target with the old listener is how the watched
    /// entity is changed.
    /// </summary>
    public void ReplaceConsumableEquippedInSlotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableEquippedInSlotStateListener newListener) {
        var index = UIComponentsLookup.ConsumableEquippedInSlotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if missing, so guard with hasConsumableEquippedInSlotStateListener when unsure.
    /// </summary>
    public void RemoveConsumableEquippedInSlotStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableEquippedInSlotStateListener);
    }

    /// <summary>
    /// Third ConsumableEquippedInSlot listener, at its own index. It can coexist on one entity with
    /// the event and state listeners above.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotTargetListenerComponent consumableEquippedInSlotTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotTargetListenerComponent)GetComponent(UIComponentsLookup.ConsumableEquippedInSlotTargetListener); } }
    public bool hasConsumableEquippedInSlotTargetListener { get { return HasComponent(UIComponentsLookup.ConsumableEquippedInSlotTargetListener); } }

    /// <summary>
    /// A second Add on the same entity throws, because only one component fits each index.
    /// </summary>
    public void AddConsumableEquippedInSlotTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableEquippedInSlotTargetListener newListener) {
        var index = UIComponentsLookup.ConsumableEquippedInSlotTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotTargetListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent and overwrites when present, so it is the safe choice when prior setup is
    /// unknown.
    /// </summary>
    public void ReplaceConsumableEquippedInSlotTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableEquippedInSlotTargetListener newListener) {
        var index = UIComponentsLookup.ConsumableEquippedInSlotTargetListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEquippedInSlotTargetListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears target id and listener together. It throws if they were never added.
    /// </summary>
    public void RemoveConsumableEquippedInSlotTargetListener() {
        RemoveComponent(UIComponentsLookup.ConsumableEquippedInSlotTargetListener);
    }

    /// <summary>
    /// Listener-only component. The getter throws via GetComponent if the entity lacks it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableEventListenerComponent consumableEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableEventListenerComponent)GetComponent(UIComponentsLookup.ConsumableEventListener); } }
    public bool hasConsumableEventListener { get { return HasComponent(UIComponentsLookup.ConsumableEventListener); } }

    /// <summary>
    /// Assigns the listener before AddComponent so add handlers can use it immediately.
    /// </summary>
    public void AddConsumableEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableEventListener newListener) {
        var index = UIComponentsLookup.ConsumableEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Succeeds with or without an existing component at this index.
    /// </summary>
    public void ReplaceConsumableEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableEventListener newListener) {
        var index = UIComponentsLookup.ConsumableEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws on removing an absent component, so check presence first.
    /// </summary>
    public void RemoveConsumableEventListener() {
        RemoveComponent(UIComponentsLookup.ConsumableEventListener);
    }

    /// <summary>
    /// Target-plus-listener component for a separate index from the amount listener above. Both can
    /// sit on one entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableMaxAmountStateListenerComponent consumableMaxAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableMaxAmountStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableMaxAmountStateListener); } }
    public bool hasConsumableMaxAmountStateListener { get { return HasComponent(UIComponentsLookup.ConsumableMaxAmountStateListener); } }

    /// <summary>
    /// Fills target and listener before attaching, so no stale pooled values reach add handlers.
    /// </summary>
    public void AddConsumableMaxAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableMaxAmountStateListener newListener) {
        var index = UIComponentsLookup.ConsumableMaxAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableMaxAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the target means passing both fields again, since each Replace writes a fresh pair.
    /// </summary>
    public void ReplaceConsumableMaxAmountStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableMaxAmountStateListener newListener) {
        var index = UIComponentsLookup.ConsumableMaxAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableMaxAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent, and the component returns to the pool.
    /// </summary>
    public void RemoveConsumableMaxAmountStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableMaxAmountStateListener);
    }

    /// <summary>
    /// Getter for the target-plus-listener component at this index. Read it only after
    /// hasConsumableNightPurchaseCostsStateListener is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableNightPurchaseCostsStateListenerComponent consumableNightPurchaseCostsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableNightPurchaseCostsStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableNightPurchaseCostsStateListener); } }
    public bool hasConsumableNightPurchaseCostsStateListener { get { return HasComponent(UIComponentsLookup.ConsumableNightPurchaseCostsStateListener); } }

    /// <summary>
    /// A duplicate Add throws because this index is already occupied on the entity.
    /// </summary>
    public void AddConsumableNightPurchaseCostsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableNightPurchaseCostsStateListener newListener) {
        var index = UIComponentsLookup.ConsumableNightPurchaseCostsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableNightPurchaseCostsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or overwrites the target and listener pair.
    /// </summary>
    public void ReplaceConsumableNightPurchaseCostsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableNightPurchaseCostsStateListener newListener) {
        var index = UIComponentsLookup.ConsumableNightPurchaseCostsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableNightPurchaseCostsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires the component to be present.
    /// </summary>
    public void RemoveConsumableNightPurchaseCostsStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableNightPurchaseCostsStateListener);
    }

    /// <summary>
    /// A flag with no data: true means the component is present at ConsumableSelected, false means
    /// it is absent.
    /// </summary>
    public bool isConsumableSelected {
        get { return HasComponent(UIComponentsLookup.ConsumableSelected); }
        set {
            // The comparison makes repeated sets harmless. For example, setting true on an entity
            // already flagged does nothing, instead of calling AddComponent on an occupied index,
            // which would throw. Likewise, setting false twice skips a RemoveComponent that would
            // throw on the second call.
            if (value != isConsumableSelected) {
                if (value) {
                    // Attaches the consumableSelectedComponent value rather than creating one
                    // through CreateComponent, since the component carries no fields to fill.
                    AddComponent(UIComponentsLookup.ConsumableSelected, consumableSelectedComponent);
                } else {
                    // Raises the entity's removal event, so anything tracking selected entities
                    // sees the flag cleared.
                    RemoveComponent(UIComponentsLookup.ConsumableSelected);
                }
            }
        }
    }

    /// <summary>
    /// Listener-only component with no target id. The getter throws when it is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableSelectedUniqueStateListenerComponent consumableSelectedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableSelectedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableSelectedUniqueStateListener); } }
    public bool hasConsumableSelectedUniqueStateListener { get { return HasComponent(UIComponentsLookup.ConsumableSelectedUniqueStateListener); } }

    /// <summary>
    /// AddComponent throws if this entity already has a selection listener. Use Replace to change
    /// it.
    /// </summary>
    public void AddConsumableSelectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableSelectedUniqueStateListener newListener) {
        var index = UIComponentsLookup.ConsumableSelectedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works in both states of the entity and overwrites any earlier listener.
    /// </summary>
    public void ReplaceConsumableSelectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableSelectedUniqueStateListener newListener) {
        var index = UIComponentsLookup.ConsumableSelectedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if missing, so guard with hasConsumableSelectedUniqueStateListener.
    /// </summary>
    public void RemoveConsumableSelectedUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableSelectedUniqueStateListener);
    }

    /// <summary>
    /// Listener-only component at its own index, apart from the slot state listener below.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotEventListenerComponent consumableSlotEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotEventListenerComponent)GetComponent(UIComponentsLookup.ConsumableSlotEventListener); } }
    public bool hasConsumableSlotEventListener { get { return HasComponent(UIComponentsLookup.ConsumableSlotEventListener); } }

    /// <summary>
    /// The listener is assigned first so add handlers see it set, and a second Add on the entity
    /// throws.
    /// </summary>
    public void AddConsumableSlotEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableSlotEventListener newListener) {
        var index = UIComponentsLookup.ConsumableSlotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component or replaces the existing one.
    /// </summary>
    public void ReplaceConsumableSlotEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableSlotEventListener newListener) {
        var index = UIComponentsLookup.ConsumableSlotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires presence, or Entitas throws.
    /// </summary>
    public void RemoveConsumableSlotEventListener() {
        RemoveComponent(UIComponentsLookup.ConsumableSlotEventListener);
    }

    /// <summary>
    /// Target-plus-listener component. Reading it when absent throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotStateListenerComponent consumableSlotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableSlotStateListener); } }
    public bool hasConsumableSlotStateListener { get { return HasComponent(UIComponentsLookup.ConsumableSlotStateListener); } }

    /// <summary>
    /// Both fields are set before AddComponent, which rejects an entity that already has this
    /// component.
    /// </summary>
    public void AddConsumableSlotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableSlotStateListener newListener) {
        var index = UIComponentsLookup.ConsumableSlotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the whole pair. Pass the current listener when only the target changes.
    /// </summary>
    public void ReplaceConsumableSlotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableSlotStateListener newListener) {
        var index = UIComponentsLookup.ConsumableSlotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes target and listener together, and throws if absent.
    /// </summary>
    public void RemoveConsumableSlotStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableSlotStateListener);
    }

    /// <summary>
    /// Getter for the target-plus-listener component at this index, cast to its concrete type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableStateListenerComponent consumableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableStateListener); } }
    public bool hasConsumableStateListener { get { return HasComponent(UIComponentsLookup.ConsumableStateListener); } }

    /// <summary>
    /// Fills target and listener on the instance before attaching, and fails if the index is
    /// already filled.
    /// </summary>
    public void AddConsumableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableStateListener newListener) {
        var index = UIComponentsLookup.ConsumableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing and replaces when present, firing the matching Entitas event.
    /// </summary>
    public void ReplaceConsumableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableStateListener newListener) {
        var index = UIComponentsLookup.ConsumableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity lacks this component.
    /// </summary>
    public void RemoveConsumableStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableStateListener);
    }

    /// <summary>
    /// Holds a CoreEntityId in a field named target rather than targetEntityId, and carries no
    /// listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableUIComponent consumableUI { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIComponent)GetComponent(UIComponentsLookup.ConsumableUI); } }
    public bool hasConsumableUI { get { return HasComponent(UIComponentsLookup.ConsumableUI); } }

    /// <summary>
    /// Sets target before attaching so add handlers read the intended id. For example, calling this
    /// twice on one entity throws on the second call, while ReplaceConsumableUI would succeed.
    /// </summary>
    public void AddConsumableUI(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = UIComponentsLookup.ConsumableUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableUIComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing, otherwise overwrites target with the new id.
    /// </summary>
    public void ReplaceConsumableUI(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = UIComponentsLookup.ConsumableUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConsumableUIComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if the entity has no ConsumableUI component.
    /// </summary>
    public void RemoveConsumableUI() {
        RemoveComponent(UIComponentsLookup.ConsumableUI);
    }

    /// <summary>
    /// Cast getter and has check for the listener component at ConsumableUIEventListener. As with
    /// the others, check the has property before reading, because GetComponent throws when the
    /// component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableUIEventListenerComponent consumableUIEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIEventListenerComponent)GetComponent(UIComponentsLookup.ConsumableUIEventListener); } }
    public bool hasConsumableUIEventListener { get { return HasComponent(UIComponentsLookup.ConsumableUIEventListener); } }
}
