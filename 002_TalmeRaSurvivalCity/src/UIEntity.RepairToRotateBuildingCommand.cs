/*
 * Gives UI entities typed access to a run of component slots, each addressed by an integer index
 * from UIComponentsLookup: a getter that casts the stored component, a has-check, and Add, Replace
 * and Remove methods. Data components carrying a listener, and for state listeners also a
 * CoreEntityId target, are obtained from CreateComponent, filled in, then attached with
 * AddComponent or ReplaceComponent. Three data-less flags are toggled through bool properties that
 * attach one shared static instance. The entity's component table is the only state these members
 * touch, so the base Entity's rules apply: Add on a filled slot and Get or Remove on an empty one
 * fail, while Replace works either way.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

public sealed partial class UIEntity : Entitas.Entity {
    /// <summary>
    /// One instance serves every UIEntity that carries the RepairVillageUI flag; the component
    /// holds no per-entity data, so sharing it is enough and turning the flag on allocates nothing.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIComponent repairVillageUIComponent = new TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIComponent();

    /// <summary>
    /// Marker object behind isResetUIInfo; static readonly fixes the reference for the whole
    /// process, so systems can rely only on whether the slot is filled, never on the object's
    /// contents.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ResetUIInfoComponent resetUIInfoComponent = new TalmeRa.SurvivalCity.Unity.UI.ResetUIInfoComponent();

    /// <summary>
    /// Shared marker for isRestorePurchasesMessage, attached as-is to any entity whose flag is set
    /// to true.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesMessageComponent restorePurchasesMessageComponent = new TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesMessageComponent();

    /// <summary>
    /// Casts whatever occupies the RepairStateListener slot; the base GetComponent fails on an
    /// empty slot, so check hasRepairStateListener first whenever presence is not guaranteed.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RepairStateListenerComponent repairStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RepairStateListenerComponent)GetComponent(UIComponentsLookup.RepairStateListener); } }
    /// <summary>
    /// Pure presence test on the slot; it never creates or fetches the component, so it is the
    /// cheap guard to call before the getter or RemoveRepairStateListener.
    /// </summary>
    public bool hasRepairStateListener { get { return HasComponent(UIComponentsLookup.RepairStateListener); } }

    /// <summary>
    /// Stores both the CoreEntityId of the entity whose repair state is watched and the listener to
    /// notify; the slot must be empty, so an existing subscription is changed through
    /// ReplaceRepairStateListener instead.
    /// </summary>
    public void AddRepairStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRepairStateListener newListener) {
        // The same index must reach CreateComponent and AddComponent; passing a different slot
        // number would store the component where hasRepairStateListener and the getter never look.
        var index = UIComponentsLookup.RepairStateListener;
        // CreateComponent can hand back a pooled instance that already served another entity, so
        // every field is assigned below before the object is attached.
        var component = (TalmeRa.SurvivalCity.Unity.UI.RepairStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RepairStateListenerComponent));
        // Fields are filled before AddComponent because adding raises the entity's component-added
        // event; anything reacting during that call already sees the final target id and listener.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled: on an empty slot it acts like Add, on a filled one
    /// observers get a replaced notification instead of an added one.
    /// </summary>
    public void ReplaceRepairStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRepairStateListener newListener) {
        var index = UIComponentsLookup.RepairStateListener;
        // A new component object is requested rather than editing the current one in place, so the
        // change passes through ReplaceComponent and reaches the entity's observers.
        var component = (TalmeRa.SurvivalCity.Unity.UI.RepairStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RepairStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The base Entity fails when the slot is empty, so callers unsure of the state should test
    /// hasRepairStateListener before removing.
    /// </summary>
    public void RemoveRepairStateListener() {
        RemoveComponent(UIComponentsLookup.RepairStateListener);
    }

    /// <summary>
    /// Group-event listener slots like this one hold only a listener reference, unlike the
    /// state-listener slots that pair a listener with a CoreEntityId target.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RepairVillageCommandGroupEventListenerComponent repairVillageCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RepairVillageCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RepairVillageCommandGroupEventListener); } }
    public bool hasRepairVillageCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RepairVillageCommandGroupEventListener); } }

    /// <summary>
    /// First registration of a village-repair command listener; calling it a second time without
    /// removing first fails because the slot is already filled.
    /// </summary>
    public void AddRepairVillageCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRepairVillageCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RepairVillageCommandGroupEventListener;
        // The cast is needed because CreateComponent returns the component as its base interface
        // type; the typeof argument tells it which concrete class to build or take from the pool.
        var component = (TalmeRa.SurvivalCity.Unity.UI.RepairVillageCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RepairVillageCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to swap listeners on an entity that may already have one: a repeated Add would
    /// fail, while Replace covers both first and later registration.
    /// </summary>
    public void ReplaceRepairVillageCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRepairVillageCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RepairVillageCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RepairVillageCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RepairVillageCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing the slot stops this entity from being a listener target for the command group; the
    /// listener object itself is only released from the slot.
    /// </summary>
    public void RemoveRepairVillageCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RepairVillageCommandGroupEventListener);
    }

    /// <summary>
    /// The flag's whole value is slot presence: true means the RepairVillageUI slot is filled,
    /// false means it is empty; no data is stored.
    /// </summary>
    public bool isRepairVillageUI {
        get { return HasComponent(UIComponentsLookup.RepairVillageUI); }
        set {
            // The equality check makes redundant sets no-ops; without it, setting true twice would
            // Add to a filled slot and setting false twice would Remove from an empty one, both of
            // which fail.
            if (value != isRepairVillageUI) {
                if (value) {
                    // Attaches the shared static instance, so no CreateComponent call or field
                    // assignment is needed for this flag.
                    AddComponent(UIComponentsLookup.RepairVillageUI, repairVillageUIComponent);
                } else {
                    // Clearing the flag empties the slot; the static instance stays referenced by
                    // the field and is reused the next time the flag is set.
                    RemoveComponent(UIComponentsLookup.RepairVillageUI);
                }
            }
        }
    }

    /// <summary>
    /// Reading this without a listener attached fails, as with every getter here;
    /// hasRepairVillageUIUniqueStateListener is the guard.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIUniqueStateListenerComponent repairVillageUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.RepairVillageUIUniqueStateListener); } }
    public bool hasRepairVillageUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.RepairVillageUIUniqueStateListener); } }

    /// <summary>
    /// Unlike the other state listeners in this file, this one stores no target id, only the
    /// listener, so it is not tied to a particular CoreEntityId.
    /// </summary>
    public void AddRepairVillageUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IRepairVillageUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.RepairVillageUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the listener in one step; the slot keeps its index and only the component object
    /// changes.
    /// </summary>
    public void ReplaceRepairVillageUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IRepairVillageUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.RepairVillageUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RepairVillageUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Fails on an entity without this listener, like every Remove method in this file.
    /// </summary>
    public void RemoveRepairVillageUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.RepairVillageUIUniqueStateListener);
    }

    /// <summary>
    /// Typed view of the slot for the building-resource request listener; the returned object is
    /// the one currently attached, not a copy.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingCommandGroupEventListenerComponent requestResourcesForBuildingCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestResourcesForBuildingCommandGroupEventListener); } }
    public bool hasRequestResourcesForBuildingCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestResourcesForBuildingCommandGroupEventListener); } }

    /// <summary>
    /// Attaches a listener for resource requests tied to building; each of the six request-resource
    /// slots below is independent, so an entity can hold any combination of them.
    /// </summary>
    public void AddRequestResourcesForBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForBuildingCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForBuildingCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reassigns the listener through ReplaceComponent, so any system watching this slot sees the
    /// change.
    /// </summary>
    public void ReplaceRequestResourcesForBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForBuildingCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForBuildingCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestResourcesForBuildingCommandGroupEventListener);
    }

    /// <summary>
    /// Separate slot from the building and upgrade variants; having one of them says nothing about
    /// the others.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingRepairCommandGroupEventListenerComponent requestResourcesForBuildingRepairCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingRepairCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestResourcesForBuildingRepairCommandGroupEventListener); } }
    public bool hasRequestResourcesForBuildingRepairCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestResourcesForBuildingRepairCommandGroupEventListener); } }

    /// <summary>
    /// Same build-assign-attach order as the other Add methods: get the instance, set listener,
    /// then AddComponent so observers see a complete component.
    /// </summary>
    public void AddRequestResourcesForBuildingRepairCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForBuildingRepairCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForBuildingRepairCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingRepairCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingRepairCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call repeatedly with the same listener; each call still creates a component and goes
    /// through ReplaceComponent.
    /// </summary>
    public void ReplaceRequestResourcesForBuildingRepairCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForBuildingRepairCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForBuildingRepairCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingRepairCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingRepairCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingRepairCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestResourcesForBuildingRepairCommandGroupEventListener);
    }

    /// <summary>
    /// Getter for the upgrade variant of the resource request listener; fails if no such component
    /// is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent requestResourcesForBuildingUpgradeCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestResourcesForBuildingUpgradeCommandGroupEventListener); } }
    public bool hasRequestResourcesForBuildingUpgradeCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestResourcesForBuildingUpgradeCommandGroupEventListener); } }

    /// <summary>
    /// Slot must be empty before this call; use the Replace method to change an existing upgrade
    /// listener.
    /// </summary>
    public void AddRequestResourcesForBuildingUpgradeCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForBuildingUpgradeCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForBuildingUpgradeCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForBuildingUpgradeCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForBuildingUpgradeCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForBuildingUpgradeCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingUpgradeCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestResourcesForBuildingUpgradeCommandGroupEventListener);
    }

    /// <summary>
    /// Instant-building request slots are distinct from the timed ones above, so listening to one
    /// kind does not register for the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingCommandGroupEventListenerComponent requestResourcesForInstantBuildingCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestResourcesForInstantBuildingCommandGroupEventListener); } }
    public bool hasRequestResourcesForInstantBuildingCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestResourcesForInstantBuildingCommandGroupEventListener); } }

    /// <summary>
    /// Fills listener before AddComponent so the added event never exposes an empty component.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForInstantBuildingCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForInstantBuildingCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForInstantBuildingCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForInstantBuildingCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestResourcesForInstantBuildingCommandGroupEventListener);
    }

    /// <summary>
    /// Getter for the instant repair resource request listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent requestResourcesForInstantBuildingRepairCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestResourcesForInstantBuildingRepairCommandGroupEventListener); } }
    public bool hasRequestResourcesForInstantBuildingRepairCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestResourcesForInstantBuildingRepairCommandGroupEventListener); } }

    /// <summary>
    /// Example: an entity with this listener calling Add again fails; calling Remove first, then
    /// Add, or calling Replace directly, leaves exactly one listener in the slot.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingRepairCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForInstantBuildingRepairCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForInstantBuildingRepairCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingRepairCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForInstantBuildingRepairCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForInstantBuildingRepairCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingRepairCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestResourcesForInstantBuildingRepairCommandGroupEventListener);
    }

    /// <summary>
    /// Getter for the instant upgrade resource request listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent requestResourcesForInstantBuildingUpgradeCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener); } }
    public bool hasRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener); } }

    public void AddRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes effect immediately on the entity; there is no queued update between CreateComponent
    /// and ReplaceComponent.
    /// </summary>
    public void ReplaceRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener);
    }

    /// <summary>
    /// Getter for the village request command listener; pairs with
    /// hasRequestVillageCommandGroupEventListener as its guard.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RequestVillageCommandGroupEventListenerComponent requestVillageCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RequestVillageCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RequestVillageCommandGroupEventListener); } }
    public bool hasRequestVillageCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RequestVillageCommandGroupEventListener); } }

    /// <summary>
    /// Attaches a listener for the village request command group; fails if one is already present.
    /// </summary>
    public void AddRequestVillageCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestVillageCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestVillageCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestVillageCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestVillageCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRequestVillageCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRequestVillageCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RequestVillageCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RequestVillageCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RequestVillageCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestVillageCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RequestVillageCommandGroupEventListener);
    }

    /// <summary>
    /// Flag read and write in one property; reading never changes the entity.
    /// </summary>
    public bool isResetUIInfo {
        get { return HasComponent(UIComponentsLookup.ResetUIInfo); }
        set {
            // Example: flag false, set true calls Add; set true again compares equal and does
            // nothing; set false calls Remove; set false again does nothing.
            if (value != isResetUIInfo) {
                if (value) {
                    // Shared instance, as with every flag property in this file; no per-entity
                    // state is attached.
                    AddComponent(UIComponentsLookup.ResetUIInfo, resetUIInfoComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ResetUIInfo);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot for resource events; holds only the listener, with no target entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ResourceEventListenerComponent resourceEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ResourceEventListenerComponent)GetComponent(UIComponentsLookup.ResourceEventListener); } }
    public bool hasResourceEventListener { get { return HasComponent(UIComponentsLookup.ResourceEventListener); } }

    /// <summary>
    /// Registers the resource event listener; Replace is the way to change it afterwards.
    /// </summary>
    public void AddResourceEventListener(TalmeRa.SurvivalCity.Unity.UI.IResourceEventListener newListener) {
        var index = UIComponentsLookup.ResourceEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ResourceEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ResourceEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceResourceEventListener(TalmeRa.SurvivalCity.Unity.UI.IResourceEventListener newListener) {
        var index = UIComponentsLookup.ResourceEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ResourceEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ResourceEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveResourceEventListener() {
        RemoveComponent(UIComponentsLookup.ResourceEventListener);
    }

    /// <summary>
    /// State-listener slot that pairs a listener with the CoreEntityId of the entity whose
    /// resources it follows.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ResourceStateListenerComponent resourceStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ResourceStateListenerComponent)GetComponent(UIComponentsLookup.ResourceStateListener); } }
    public bool hasResourceStateListener { get { return HasComponent(UIComponentsLookup.ResourceStateListener); } }

    /// <summary>
    /// Both values are required: the id selects which entity's resource state is watched and the
    /// listener receives the notifications.
    /// </summary>
    public void AddResourceStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IResourceStateListener newListener) {
        var index = UIComponentsLookup.ResourceStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ResourceStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ResourceStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use to point an existing listener at a different target entity or to swap the listener; both
    /// fields are rewritten on the new instance.
    /// </summary>
    public void ReplaceResourceStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IResourceStateListener newListener) {
        var index = UIComponentsLookup.ResourceStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ResourceStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ResourceStateListenerComponent));
        // The target id is set again even when only the listener changes, because the instance
        // from CreateComponent may carry values from earlier use.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveResourceStateListener() {
        RemoveComponent(UIComponentsLookup.ResourceStateListener);
    }

    /// <summary>
    /// Getter for the restart group listener; fails when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RestartGroupEventListenerComponent restartGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RestartGroupEventListenerComponent)GetComponent(UIComponentsLookup.RestartGroupEventListener); } }
    public bool hasRestartGroupEventListener { get { return HasComponent(UIComponentsLookup.RestartGroupEventListener); } }

    /// <summary>
    /// Attaches the restart group listener; the slot must be empty.
    /// </summary>
    public void AddRestartGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestartGroupEventListener newListener) {
        var index = UIComponentsLookup.RestartGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestartGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestartGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRestartGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestartGroupEventListener newListener) {
        var index = UIComponentsLookup.RestartGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestartGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestartGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRestartGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RestartGroupEventListener);
    }

    /// <summary>
    /// Slot for night-restart command listeners, distinct from the response slot that follows.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RestartNightCommandGroupEventListenerComponent restartNightCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RestartNightCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RestartNightCommandGroupEventListener); } }
    public bool hasRestartNightCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RestartNightCommandGroupEventListener); } }

    /// <summary>
    /// Registers the listener for the night-restart command; the response to it is handled by a
    /// separate slot.
    /// </summary>
    public void AddRestartNightCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestartNightCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RestartNightCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestartNightCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestartNightCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRestartNightCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestartNightCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RestartNightCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestartNightCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestartNightCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRestartNightCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RestartNightCommandGroupEventListener);
    }

    /// <summary>
    /// Listener slot for the response side of the night-restart exchange.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RestartNightResponseCommandGroupEventListenerComponent restartNightResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RestartNightResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RestartNightResponseCommandGroupEventListener); } }
    public bool hasRestartNightResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RestartNightResponseCommandGroupEventListener); } }

    public void AddRestartNightResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestartNightResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RestartNightResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestartNightResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestartNightResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the response listener; works whether or not one was attached.
    /// </summary>
    public void ReplaceRestartNightResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestartNightResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RestartNightResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestartNightResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestartNightResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRestartNightResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RestartNightResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Flag toggled by presence of the RestorePurchasesMessage slot, following the same guarded add
    /// and remove pattern as the other flags.
    /// </summary>
    public bool isRestorePurchasesMessage {
        get { return HasComponent(UIComponentsLookup.RestorePurchasesMessage); }
        set {
            // Skips the call when the requested state already holds, keeping Add and Remove from
            // running on a slot in the wrong state.
            if (value != isRestorePurchasesMessage) {
                if (value) {
                    AddComponent(UIComponentsLookup.RestorePurchasesMessage, restorePurchasesMessageComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.RestorePurchasesMessage);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot for responses to purchase restore; independent of the RestorePurchasesMessage
    /// flag above.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesResponseCommandGroupEventListenerComponent restorePurchasesResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RestorePurchasesResponseCommandGroupEventListener); } }
    public bool hasRestorePurchasesResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RestorePurchasesResponseCommandGroupEventListener); } }

    /// <summary>
    /// Attaches the restore-purchases response listener; fails if already present.
    /// </summary>
    public void AddRestorePurchasesResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestorePurchasesResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RestorePurchasesResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRestorePurchasesResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRestorePurchasesResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RestorePurchasesResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RestorePurchasesResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRestorePurchasesResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RestorePurchasesResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Getter for the reward response listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RewardResponseCommandGroupEventListenerComponent rewardResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RewardResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RewardResponseCommandGroupEventListener); } }
    public bool hasRewardResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RewardResponseCommandGroupEventListener); } }

    /// <summary>
    /// Registers the reward response listener on this entity.
    /// </summary>
    public void AddRewardResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRewardResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RewardResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RewardResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RewardResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceRewardResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRewardResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RewardResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RewardResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RewardResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveRewardResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.RewardResponseCommandGroupEventListener);
    }

    /// <summary>
    /// State-listener slot pairing a listener with the CoreEntityId whose roll state it follows.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RollStateListenerComponent rollStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RollStateListenerComponent)GetComponent(UIComponentsLookup.RollStateListener); } }
    public bool hasRollStateListener { get { return HasComponent(UIComponentsLookup.RollStateListener); } }

    /// <summary>
    /// Stores target id and listener together; the slot must be empty beforehand.
    /// </summary>
    public void AddRollStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRollStateListener newListener) {
        var index = UIComponentsLookup.RollStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RollStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RollStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rewrites both fields on a fresh or pooled instance, then replaces whatever occupies the
    /// slot.
    /// </summary>
    public void ReplaceRollStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRollStateListener newListener) {
        var index = UIComponentsLookup.RollStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RollStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RollStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the roll state listener; fails when none is attached.
    /// </summary>
    public void RemoveRollStateListener() {
        RemoveComponent(UIComponentsLookup.RollStateListener);
    }

    /// <summary>
    /// Getter for the building-rotation command listener; fails when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RotateBuildingCommandGroupEventListenerComponent rotateBuildingCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RotateBuildingCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RotateBuildingCommandGroupEventListener); } }
    public bool hasRotateBuildingCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RotateBuildingCommandGroupEventListener); } }

    /// <summary>
    /// Attaches the rotation command listener using the same create, fill and add order as the
    /// other Add methods; the slot must be empty.
    /// </summary>
    public void AddRotateBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRotateBuildingCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.RotateBuildingCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.RotateBuildingCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.RotateBuildingCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }
}
