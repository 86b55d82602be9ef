using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity : Entitas.Entity {
    /// <summary>
    /// Replace works whether or not the entity already has component 296: Entitas adds the
    /// component if it is absent, and otherwise swaps it in and returns the old instance to the
    /// pool for that index. Both ids are written before the call, so listeners only ever see a
    /// fully filled component.
    /// </summary>
    public void ReplaceGatherResourcesInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 296;
        // CreateComponent takes an instance from the pool kept for index 296, so its fields may
        // still hold values from an earlier use. Every field must be assigned here before the
        // component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent>(index);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if the entity has no component at index 296. Check for it first when removal
    /// may happen twice, for example when the screen closes after it was already cleared.
    /// </summary>
    public void RemoveGatherResourcesInfo() {
        RemoveComponent(296);
    }

    /// <summary>
    /// GetComponent throws when the component is absent, so check hasGearDetailsActiveSlot before
    /// reading this. The cast is only valid because index 297 belongs to this type alone. If the
    /// indices are renumbered, every literal in this file must move together with the component
    /// lookup.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent gearDetailsActiveSlot { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent)GetComponent(297); } }
    public bool hasGearDetailsActiveSlot { get { return HasComponent(297); } }

    /// <summary>
    /// Add throws if the entity already has a component at index 297. Use
    /// ReplaceGearDetailsActiveSlot when the slot can change while the screen is open.
    /// </summary>
    public void AddGearDetailsActiveSlot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = 297;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with an equal id still raises the replaced event, so reactive systems and
    /// listeners run again even when nothing visibly changed.
    /// </summary>
    public void ReplaceGearDetailsActiveSlot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = 297;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsActiveSlot() {
        RemoveComponent(297);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent gearDetailsActiveSlotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent)GetComponent(298); } }
    public bool hasGearDetailsActiveSlotStateListener { get { return HasComponent(298); } }

    /// <summary>
    /// A state listener stores the target UI entity id next to the listener. This lets it refer to
    /// an entity other than the one that holds it, while an event listener such as the one at index
    /// 305 carries no target.
    /// </summary>
    public void AddGearDetailsActiveSlotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsActiveSlotStateListener newListener) {
        var index = 298;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the listener component drops the reference to the previous listener, so only the
    /// listener passed here remains attached at index 298.
    /// </summary>
    public void ReplaceGearDetailsActiveSlotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsActiveSlotStateListener newListener) {
        var index = 298;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsActiveSlotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsActiveSlotStateListener() {
        RemoveComponent(298);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent gearDetailsConsumableAlreadyUpgradedAmount { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent)GetComponent(299); } }
    public bool hasGearDetailsConsumableAlreadyUpgradedAmount { get { return HasComponent(299); } }

    /// <summary>
    /// The value is stored as given. Nothing here stops it from being negative or from exceeding
    /// the maximum held at index 306, so callers keep that range themselves.
    /// </summary>
    public void AddGearDetailsConsumableAlreadyUpgradedAmount(int newValue) {
        var index = 299;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableAlreadyUpgradedAmount(int newValue) {
        var index = 299;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableAlreadyUpgradedAmount() {
        RemoveComponent(299);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent gearDetailsConsumableAlreadyUpgradedAmountStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent)GetComponent(300); } }
    public bool hasGearDetailsConsumableAlreadyUpgradedAmountStateListener { get { return HasComponent(300); } }

    public void AddGearDetailsConsumableAlreadyUpgradedAmountStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedAmountStateListener newListener) {
        var index = 300;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableAlreadyUpgradedAmountStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedAmountStateListener newListener) {
        var index = 300;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedAmountStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableAlreadyUpgradedAmountStateListener() {
        RemoveComponent(300);
    }

    /// <summary>
    /// A flag component has no data. Its presence at index 301 is the whole state, so the getter
    /// only tests for it.
    /// </summary>
    public bool isGearDetailsConsumableAlreadyUpgraded {
        get { return HasComponent(301); }
        set {
            // This comparison guards against the Entitas exceptions. Setting true twice would
            // otherwise throw on the second add, and setting false when the flag is absent would
            // throw on the remove. Repeated assignments of the same value are therefore no-ops and
            // raise no events.
            if (value != isGearDetailsConsumableAlreadyUpgraded) {
                if (value) {
                    // The flag attaches one shared component instance held by the class rather
                    // than a pooled one, since a flag carries no fields that could differ between
                    // entities.
                    AddComponent(301, gearDetailsConsumableAlreadyUpgradedComponent);
                } else {
                    RemoveComponent(301);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent gearDetailsConsumableAlreadyUpgradedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent)GetComponent(302); } }
    public bool hasGearDetailsConsumableAlreadyUpgradedStateListener { get { return HasComponent(302); } }

    public void AddGearDetailsConsumableAlreadyUpgradedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedStateListener newListener) {
        var index = 302;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableAlreadyUpgradedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableAlreadyUpgradedStateListener newListener) {
        var index = 302;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableAlreadyUpgradedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableAlreadyUpgradedStateListener() {
        RemoveComponent(302);
    }

    /// <summary>
    /// The consumable class at 303 and the upgrade class at 309 share the ConsumableClass type but
    /// live at separate indices. Writing one never changes the other, and code must read the index
    /// it means.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent gearDetailsConsumableClass { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent)GetComponent(303); } }
    public bool hasGearDetailsConsumableClass { get { return HasComponent(303); } }

    public void AddGearDetailsConsumableClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = 303;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = 303;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableClassComponent>(index);
        component.consumableClass = newConsumableClass;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableClass() {
        RemoveComponent(303);
    }

    /// <summary>
    /// The consumable is referred to by CoreEntityId rather than by an entity reference. Readers
    /// must resolve the id themselves, and the id can outlive the core entity it names.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent gearDetailsConsumable { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent)GetComponent(304); } }
    public bool hasGearDetailsConsumable { get { return HasComponent(304); } }

    public void AddGearDetailsConsumable(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = 304;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumable(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = 304;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumable() {
        RemoveComponent(304);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent gearDetailsConsumableEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent)GetComponent(305); } }
    public bool hasGearDetailsConsumableEventListener { get { return HasComponent(305); } }

    /// <summary>
    /// An event listener has no target id. It reacts to changes on the entity it is attached to,
    /// which is how it differs from the state listener at index 308.
    /// </summary>
    public void AddGearDetailsConsumableEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableEventListener newListener) {
        var index = 305;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableEventListener newListener) {
        var index = 305;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableEventListener() {
        RemoveComponent(305);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent gearDetailsConsumableMaxAmountUpgrades { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent)GetComponent(306); } }
    public bool hasGearDetailsConsumableMaxAmountUpgrades { get { return HasComponent(306); } }

    /// <summary>
    /// This upper bound is kept in its own component at 306, apart from the count at 299. The two
    /// can be set at different times, so comparisons between them must check that both are present.
    /// </summary>
    public void AddGearDetailsConsumableMaxAmountUpgrades(int newValue) {
        var index = 306;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableMaxAmountUpgrades(int newValue) {
        var index = 306;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableMaxAmountUpgrades() {
        RemoveComponent(306);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent gearDetailsConsumableMaxAmountUpgradesStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent)GetComponent(307); } }
    public bool hasGearDetailsConsumableMaxAmountUpgradesStateListener { get { return HasComponent(307); } }

    public void AddGearDetailsConsumableMaxAmountUpgradesStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableMaxAmountUpgradesStateListener newListener) {
        var index = 307;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableMaxAmountUpgradesStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableMaxAmountUpgradesStateListener newListener) {
        var index = 307;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableMaxAmountUpgradesStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableMaxAmountUpgradesStateListener() {
        RemoveComponent(307);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent gearDetailsConsumableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent)GetComponent(308); } }
    public bool hasGearDetailsConsumableStateListener { get { return HasComponent(308); } }

    public void AddGearDetailsConsumableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableStateListener newListener) {
        var index = 308;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableStateListener newListener) {
        var index = 308;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableStateListener() {
        RemoveComponent(308);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent gearDetailsConsumableUpgradeClass { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent)GetComponent(309); } }
    public bool hasGearDetailsConsumableUpgradeClass { get { return HasComponent(309); } }

    public void AddGearDetailsConsumableUpgradeClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = 309;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableUpgradeClass(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = 309;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeClassComponent>(index);
        component.consumableClass = newConsumableClass;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeClass() {
        RemoveComponent(309);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent gearDetailsConsumableUpgrade { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent)GetComponent(310); } }
    public bool hasGearDetailsConsumableUpgrade { get { return HasComponent(310); } }

    /// <summary>
    /// order is stored as given. Its meaning for sorting upgrade options is left to the systems
    /// that read it, and nothing here makes the values unique across entities.
    /// </summary>
    public void AddGearDetailsConsumableUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, int newOrder) {
        var index = 310;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent>(index);
        component.templateId = newTemplateId;
        component.order = newOrder;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, int newOrder) {
        var index = 310;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeComponent>(index);
        component.templateId = newTemplateId;
        component.order = newOrder;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgrade() {
        RemoveComponent(310);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent gearDetailsConsumableUpgradeCosts { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent)GetComponent(311); } }
    public bool hasGearDetailsConsumableUpgradeCosts { get { return HasComponent(311); } }

    /// <summary>
    /// The Costs value is assigned as passed. Whether the stored value is a copy or shared with the
    /// caller depends on how Costs is declared.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeCosts(TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        var index = 311;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent>(index);
        component.costs = newCosts;
        AddComponent(index, component);
    }

    /// <summary>
    /// Costs that change while the screen is open should go through Replace, because Add throws
    /// when index 311 is already set.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeCosts(TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        var index = 311;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsComponent>(index);
        component.costs = newCosts;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeCosts() {
        RemoveComponent(311);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent gearDetailsConsumableUpgradeCostsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent)GetComponent(312); } }
    public bool hasGearDetailsConsumableUpgradeCostsStateListener { get { return HasComponent(312); } }

    public void AddGearDetailsConsumableUpgradeCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeCostsStateListener newListener) {
        var index = 312;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableUpgradeCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeCostsStateListener newListener) {
        var index = 312;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeCostsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeCostsStateListener() {
        RemoveComponent(312);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent gearDetailsConsumableUpgradeEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent)GetComponent(313); } }
    public bool hasGearDetailsConsumableUpgradeEventListener { get { return HasComponent(313); } }

    public void AddGearDetailsConsumableUpgradeEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeEventListener newListener) {
        var index = 313;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableUpgradeEventListener(TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeEventListener newListener) {
        var index = 313;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeEventListener() {
        RemoveComponent(313);
    }

    /// <summary>
    /// This is the same flag pattern as index 301. Availability is shown only by whether component
    /// 314 is present, and the guard below keeps repeated sets from throwing or raising events
    /// twice.
    /// </summary>
    public bool isGearDetailsConsumableUpgradeIsAvailable {
        get { return HasComponent(314); }
        set {
            if (value != isGearDetailsConsumableUpgradeIsAvailable) {
                if (value) {
                    // This attaches the shared flag instance for index 314. Because it carries no
                    // state, many entities can hold it at once.
                    AddComponent(314, gearDetailsConsumableUpgradeIsAvailableComponent);
                } else {
                    RemoveComponent(314);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent gearDetailsConsumableUpgradeIsAvailableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent)GetComponent(315); } }
    public bool hasGearDetailsConsumableUpgradeIsAvailableStateListener { get { return HasComponent(315); } }

    /// <summary>
    /// Attaching a state listener only stores it. Nothing here calls the listener, so any first
    /// update of the view has to be triggered elsewhere.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeIsAvailableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeIsAvailableStateListener newListener) {
        var index = 315;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGearDetailsConsumableUpgradeIsAvailableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGearDetailsConsumableUpgradeIsAvailableStateListener newListener) {
        var index = 315;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeIsAvailableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeIsAvailableStateListener() {
        RemoveComponent(315);
    }

    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeRequiredPlayerLevelComponent gearDetailsConsumableUpgradeRequiredPlayerLevel { get { return (TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeRequiredPlayerLevelComponent)GetComponent(316); } }
    public bool hasGearDetailsConsumableUpgradeRequiredPlayerLevel { get { return HasComponent(316); } }

    /// <summary>
    /// The required level is stored unchecked, so a zero or negative value is kept as passed. Add
    /// throws if index 316 is already set on this entity.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeRequiredPlayerLevel(int newRequiredPlayerLevel) {
        var index = 316;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GearDetailsConsumableUpgradeRequiredPlayerLevelComponent>(index);
        component.requiredPlayerLevel = newRequiredPlayerLevel;
        AddComponent(index, component);
    }
}
