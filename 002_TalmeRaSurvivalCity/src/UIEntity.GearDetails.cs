/*
 * Gives UIEntity typed access to a set of gear-details UI components and a gather-resources info
 * component, each member being a thin wrapper over the Entitas entity's index-based component API.
 * Each member resolves its slot from UIComponentsLookup. Add and Replace methods then take an
 * instance from CreateComponent, copy their arguments into its fields and pass it to AddComponent
 * or ReplaceComponent, while Remove methods and has-properties pass only the index. The two
 * is-properties treat flag components as true or false by presence alone. Because the library's
 * Add and Remove calls are strict about presence, use Add only for a first attach and Replace for
 * updates.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity : Entitas.Entity {
    /// <summary>
    /// Sets the building id and template id together through ReplaceComponent. It therefore works
    /// whether or not the component is already attached, and it serves as the way to attach it the
    /// first time as well as to update it.
    /// </summary>
    public void ReplaceGatherResourcesInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = UIComponentsLookup.GatherResourcesInfo;
        // CreateComponent may hand back a recycled instance from this index's pool, so every field
        // is written explicitly rather than relying on defaults. A field left unassigned could
        // keep a value from an earlier use of the same instance.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent>(index);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        // When the entity already holds this component, ReplaceComponent installs the new instance
        // and returns the previous one to the pool. Do not keep or modify a reference to the old
        // instance after this call.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The library throws if the entity does not currently have this component, so a caller that is
    /// unsure whether it is attached must check before removing.
    /// </summary>
    public void RemoveGatherResourcesInfo() {
        RemoveComponent(UIComponentsLookup.GatherResourcesInfo);
    }

    /// <summary>
    /// Casts whatever is stored at the GearDetailsActiveSlot index. GetComponent throws when the
    /// slot is empty rather than returning null, so guard reads with hasGearDetailsActiveSlot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent gearDetailsActiveSlot { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent)GetComponent(UIComponentsLookup.GearDetailsActiveSlot); } }
    public bool hasGearDetailsActiveSlot { get { return HasComponent(UIComponentsLookup.GearDetailsActiveSlot); } }

    /// <summary>
    /// Use this only when the component is absent, because AddComponent throws if the slot is
    /// already filled. For example, calling it twice with two different CoreEntityIds fails on the
    /// second call instead of switching the slot, which is what ReplaceGearDetailsActiveSlot is
    /// for.
    /// </summary>
    public void AddGearDetailsActiveSlot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.GearDetailsActiveSlot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// If the active slot currently holds entity A, calling this with B leaves coreEntityId equal
    /// to B and recycles the instance that held A. On an entity without the component, it simply
    /// attaches a new one holding B.
    /// </summary>
    public void ReplaceGearDetailsActiveSlot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.GearDetailsActiveSlot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing returns the component instance to its pool. An instance read earlier through
    /// gearDetailsActiveSlot may therefore be reused and overwritten later.
    /// </summary>
    public void RemoveGearDetailsActiveSlot() {
        RemoveComponent(UIComponentsLookup.GearDetailsActiveSlot);
    }

    /// <summary>
    /// A state listener component stores two things: the listener object and the UI entity id it is
    /// tied to. Both are read back through this property, which throws if nothing is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent gearDetailsActiveSlotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsActiveSlotStateListener); } }
    public bool hasGearDetailsActiveSlotStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsActiveSlotStateListener); } }

    /// <summary>
    /// Both arguments are stored exactly as given, with no null or validity check. A second Add on
    /// the same entity throws, so rebinding an existing listener must go through the Replace
    /// method.
    /// </summary>
    public void AddGearDetailsActiveSlotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsActiveSlotStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsActiveSlotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the target id and the listener at once. Passing the old listener with a new
    /// target id still creates a fresh component instance rather than editing the attached one in
    /// place.
    /// </summary>
    public void ReplaceGearDetailsActiveSlotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsActiveSlotStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsActiveSlotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the listener binding from this entity. It throws if no binding is present, so use
    /// hasGearDetailsActiveSlotStateListener when the state is uncertain.
    /// </summary>
    public void RemoveGearDetailsActiveSlotStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsActiveSlotStateListener);
    }

    /// <summary>
    /// Wraps a single integer count. The getter throws when the component is missing, so read
    /// hasGearDetailsConsumableAlreadyUpgradedAmount first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent gearDetailsConsumableAlreadyUpgradedAmount { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmount); } }
    public bool hasGearDetailsConsumableAlreadyUpgradedAmount { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmount); } }

    /// <summary>
    /// The integer is stored unchanged. Nothing here compares it with
    /// GearDetailsConsumableMaxAmountUpgrades or rejects negatives, so those rules must be enforced
    /// by whoever computes the value.
    /// </summary>
    public void AddGearDetailsConsumableAlreadyUpgradedAmount(int newValue) {
        var index = UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: if the entity holds value 2 and this is called with 3, the attached component
    /// afterwards reads 3. Calling it with 3 again still installs a new instance rather than
    /// skipping the update.
    /// </summary>
    public void ReplaceGearDetailsConsumableAlreadyUpgradedAmount(int newValue) {
        var index = UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableAlreadyUpgradedAmount() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmount);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent gearDetailsConsumableAlreadyUpgradedAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmountStateListener); } }
    public bool hasGearDetailsConsumableAlreadyUpgradedAmountStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmountStateListener); } }

    /// <summary>
    /// Mirrors the other state listener pairs, here bound to the already-upgraded amount. The
    /// target id and listener are copied unchecked, and AddComponent throws if a binding already
    /// exists.
    /// </summary>
    public void AddGearDetailsConsumableAlreadyUpgradedAmountStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedAmountStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole binding, so both the target entity and the listener are taken from the
    /// arguments even when only one of them changes.
    /// </summary>
    public void ReplaceGearDetailsConsumableAlreadyUpgradedAmountStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedAmountStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmountStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no amount listener is attached.
    /// </summary>
    public void RemoveGearDetailsConsumableAlreadyUpgradedAmountStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedAmountStateListener);
    }

    /// <summary>
    /// A flag component: the getter reports only whether the index is occupied, and the component
    /// carries no data.
    /// </summary>
    public bool isGearDetailsConsumableAlreadyUpgraded {
        get { return HasComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgraded); }
        set {
            // Comparing against the current state first makes the setter idempotent. Setting true
            // on an entity that already has the flag, or false on one that lacks it, does nothing
            // instead of reaching AddComponent or RemoveComponent, both of which would throw in
            // those cases.
            if (value != isGearDetailsConsumableAlreadyUpgraded) {
                if (value) {
                    // Adds the instance held in gearDetailsConsumableAlreadyUpgradedComponent
                    // instead of creating one through CreateComponent, so the flag is set by
                    // attaching that one object.
                    AddComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgraded, gearDetailsConsumableAlreadyUpgradedComponent);
                } else {
                    // Trace: with the flag set, assigning false gives false != true, which takes
                    // this branch and detaches the component. A second false then fails the guard
                    // and makes no call.
                    RemoveComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgraded);
                }
            }
        }
    }

    /// <summary>
    /// Binds a listener and target UI entity to the already-upgraded flag. As with the data
    /// components, the getter throws when no binding is present.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent gearDetailsConsumableAlreadyUpgradedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedStateListener); } }
    public bool hasGearDetailsConsumableAlreadyUpgradedStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedStateListener); } }

    /// <summary>
    /// AddComponent throws if this entity already carries a binding. Use the Replace variant to
    /// switch listeners.
    /// </summary>
    public void AddGearDetailsConsumableAlreadyUpgradedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes both fields into a fresh instance before replacing, so neither the old target nor the
    /// old listener carries over.
    /// </summary>
    public void ReplaceGearDetailsConsumableAlreadyUpgradedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the binding is absent.
    /// </summary>
    public void RemoveGearDetailsConsumableAlreadyUpgradedStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableAlreadyUpgradedStateListener);
    }

    /// <summary>
    /// Holds a ConsumableClass value for the consumable shown in the details view.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent gearDetailsConsumableClass { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableClass); } }
    public bool hasGearDetailsConsumableClass { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableClass); } }

    /// <summary>
    /// Stores the class as given, with no check against any other component. AddComponent throws if
    /// a class is already attached.
    /// </summary>
    public void AddGearDetailsConsumableClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = UIComponentsLookup.GearDetailsConsumableClass;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a class is already attached. A previously attached instance goes back
    /// to its pool.
    /// </summary>
    public void ReplaceGearDetailsConsumableClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = UIComponentsLookup.GearDetailsConsumableClass;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent>(index);
        component.consumableClass = newConsumableClass;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no class component is attached.
    /// </summary>
    public void RemoveGearDetailsConsumableClass() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableClass);
    }

    /// <summary>
    /// Refers to the consumable by CoreEntityId rather than holding its data, so the referenced
    /// entity must be looked up separately by that id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent gearDetailsConsumable { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent)GetComponent(UIComponentsLookup.GearDetailsConsumable); } }
    public bool hasGearDetailsConsumable { get { return HasComponent(UIComponentsLookup.GearDetailsConsumable); } }

    /// <summary>
    /// A first attach only. A second Add with a different id throws rather than retargeting, which
    /// is what ReplaceGearDetailsConsumable does.
    /// </summary>
    public void AddGearDetailsConsumable(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.GearDetailsConsumable;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: with coreEntityId X attached, calling this with Y leaves the component reading Y.
    /// Any listener bindings stored in other components are not touched by this call.
    /// </summary>
    public void ReplaceGearDetailsConsumable(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.GearDetailsConsumable;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumable() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumable);
    }

    /// <summary>
    /// An event listener component holds only the listener and, unlike the state listener
    /// components, carries no target UI entity id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent gearDetailsConsumableEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableEventListener); } }
    public bool hasGearDetailsConsumableEventListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableEventListener); } }

    /// <summary>
    /// The listener is stored unchecked. A second Add on the same entity throws.
    /// </summary>
    public void AddGearDetailsConsumableEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableEventListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the stored listener in a new component instance.
    /// </summary>
    public void ReplaceGearDetailsConsumableEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableEventListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no event listener is attached.
    /// </summary>
    public void RemoveGearDetailsConsumableEventListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableEventListener);
    }

    /// <summary>
    /// An integer upper count kept independently of the already-upgraded amount. The getter throws
    /// when it is missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent gearDetailsConsumableMaxAmountUpgrades { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableMaxAmountUpgrades); } }
    public bool hasGearDetailsConsumableMaxAmountUpgrades { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableMaxAmountUpgrades); } }

    /// <summary>
    /// No range check is applied and no link is made to GearDetailsConsumableAlreadyUpgradedAmount.
    /// Setting a maximum of 2 while the amount reads 5 is accepted here.
    /// </summary>
    public void AddGearDetailsConsumableMaxAmountUpgrades(int newValue) {
        var index = UIComponentsLookup.GearDetailsConsumableMaxAmountUpgrades;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updating the maximum does not rewrite the already-upgraded amount, so code that needs the
    /// two to agree must update both.
    /// </summary>
    public void ReplaceGearDetailsConsumableMaxAmountUpgrades(int newValue) {
        var index = UIComponentsLookup.GearDetailsConsumableMaxAmountUpgrades;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableMaxAmountUpgrades() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableMaxAmountUpgrades);
    }

    /// <summary>
    /// Listener binding for the max-upgrades count, pairing a target UI entity id with the
    /// listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent gearDetailsConsumableMaxAmountUpgradesStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableMaxAmountUpgradesStateListener); } }
    public bool hasGearDetailsConsumableMaxAmountUpgradesStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableMaxAmountUpgradesStateListener); } }

    /// <summary>
    /// Throws if a binding is already attached. The arguments are copied into the pooled instance
    /// without validation.
    /// </summary>
    public void AddGearDetailsConsumableMaxAmountUpgradesStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableMaxAmountUpgradesStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableMaxAmountUpgradesStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are replaced together. To keep the same listener, pass it again.
    /// </summary>
    public void ReplaceGearDetailsConsumableMaxAmountUpgradesStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableMaxAmountUpgradesStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableMaxAmountUpgradesStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no binding exists.
    /// </summary>
    public void RemoveGearDetailsConsumableMaxAmountUpgradesStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableMaxAmountUpgradesStateListener);
    }

    /// <summary>
    /// Listener binding tied to the consumable reference component, holding a target id and a
    /// listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent gearDetailsConsumableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableStateListener); } }
    public bool hasGearDetailsConsumableStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableStateListener); } }

    /// <summary>
    /// A first attach only. The Replace variant is needed to change an existing binding.
    /// </summary>
    public void AddGearDetailsConsumableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new instance with both fields and installs it. A prior instance is recycled.
    /// </summary>
    public void ReplaceGearDetailsConsumableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no such binding.
    /// </summary>
    public void RemoveGearDetailsConsumableStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableStateListener);
    }

    /// <summary>
    /// Uses the same ConsumableClass type as GearDetailsConsumableClass but sits at its own index.
    /// Setting one never changes the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent gearDetailsConsumableUpgradeClass { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeClass); } }
    public bool hasGearDetailsConsumableUpgradeClass { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeClass); } }

    /// <summary>
    /// AddComponent throws when an upgrade class is already present.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeClass;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches or overwrites the upgrade class regardless of the current state.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeClass;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent>(index);
        component.consumableClass = newConsumableClass;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeClass() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeClass);
    }

    /// <summary>
    /// Holds a TemplateId together with an integer order.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent gearDetailsConsumableUpgrade { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgrade); } }
    public bool hasGearDetailsConsumableUpgrade { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgrade); } }

    /// <summary>
    /// order is stored as passed. Nothing here checks it against the order values on other
    /// entities, so duplicates or gaps are possible unless the caller prevents them.
    /// </summary>
    public void AddGearDetailsConsumableUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, int newOrder) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent>(index);
        component.templateId = newTemplateId;
        component.order = newOrder;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: replacing template T with order 1 by template U with order 4 leaves the component
    /// reading U and 4. Both values are always written, so a caller changing only the order must
    /// pass the current template id again.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, int newOrder) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent>(index);
        component.templateId = newTemplateId;
        component.order = newOrder;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no upgrade component is attached.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgrade() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgrade);
    }

    /// <summary>
    /// Holds a Costs value for the upgrade. The getter throws when it is missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent gearDetailsConsumableUpgradeCosts { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeCosts); } }
    public bool hasGearDetailsConsumableUpgradeCosts { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeCosts); } }

    /// <summary>
    /// Stores the Costs argument as given, without copying or validating it.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeCosts(TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeCosts;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent>(index);
        component.costs = newCosts;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches or overwrites the costs, recycling any previous instance.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeCosts(TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeCosts;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent>(index);
        component.costs = newCosts;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the costs component is absent.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeCosts() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeCosts);
    }

    /// <summary>
    /// Listener binding for the upgrade costs, with a target UI entity id and a listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent gearDetailsConsumableUpgradeCostsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeCostsStateListener); } }
    public bool hasGearDetailsConsumableUpgradeCostsStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeCostsStateListener); } }

    /// <summary>
    /// Throws if a costs binding is already attached.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeCostsStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeCostsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both the target id and the listener come from the arguments.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeCostsStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeCostsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no costs binding exists.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeCostsStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeCostsStateListener);
    }

    /// <summary>
    /// An event listener for the upgrade component. Like the other event listener, it stores no
    /// target entity id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent gearDetailsConsumableUpgradeEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeEventListener); } }
    public bool hasGearDetailsConsumableUpgradeEventListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeEventListener); } }

    /// <summary>
    /// A first attach only. Use the Replace variant to change the listener.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeEventListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Installs a new instance holding the given listener.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeEventListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if nothing is attached.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeEventListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeEventListener);
    }

    /// <summary>
    /// A second flag component, meaning true when present and false when absent. It has its own
    /// index and is independent of the already-upgraded flag.
    /// </summary>
    public bool isGearDetailsConsumableUpgradeIsAvailable {
        get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailable); }
        set {
            // The same presence guard as the other flag. Repeated assignments of the same value
            // make no library calls, so they cannot throw.
            if (value != isGearDetailsConsumableUpgradeIsAvailable) {
                if (value) {
                    // Attaches the instance held in
                    // gearDetailsConsumableUpgradeIsAvailableComponent instead of a freshly
                    // created one.
                    AddComponent(UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailable, gearDetailsConsumableUpgradeIsAvailableComponent);
                } else {
                    // Reached only when the flag is currently set and false is assigned.
                    RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailable);
                }
            }
        }
    }

    /// <summary>
    /// Binds a listener and target UI entity to the availability flag.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent gearDetailsConsumableUpgradeIsAvailableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailableStateListener); } }
    public bool hasGearDetailsConsumableUpgradeIsAvailableStateListener { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailableStateListener); } }

    /// <summary>
    /// Throws if a binding is already present. The arguments are stored unchecked.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeIsAvailableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeIsAvailableStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both the target id and the listener in one new instance.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeIsAvailableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeIsAvailableStateListener newListener) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the binding is absent.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeIsAvailableStateListener() {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeIsAvailableStateListener);
    }

    /// <summary>
    /// Holds the player level required for the upgrade as a plain integer. The getter throws when
    /// it is missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeRequiredPlayerLevelComponent gearDetailsConsumableUpgradeRequiredPlayerLevel { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeRequiredPlayerLevelComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevel); } }
    public bool hasGearDetailsConsumableUpgradeRequiredPlayerLevel { get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevel); } }

    /// <summary>
    /// The level is stored unchanged, with no lower or upper bound. Because this is AddComponent,
    /// calling it on an entity that already has a required level throws instead of updating it.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeRequiredPlayerLevel(int newRequiredPlayerLevel) {
        var index = UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevel;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeRequiredPlayerLevelComponent>(index);
        // The requiredPlayerLevel field is written before AddComponent, so the instance holds the
        // new level by the time it is attached.
        component.requiredPlayerLevel = newRequiredPlayerLevel;
        AddComponent(index, component);
    }
}
