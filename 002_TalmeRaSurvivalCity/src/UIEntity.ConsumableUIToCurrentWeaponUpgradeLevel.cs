public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Attaches a new ConsumableUIEventListener component that holds newListener. Entitas
    /// AddComponent throws if the entity already has a component at this index or has been
    /// destroyed, so call this once per entity and use ReplaceConsumableUIEventListener to swap the
    /// listener later.
    /// </summary>
    public void AddConsumableUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableUIEventListener newListener) {
        // The index comes from the generated UIComponentsLookup table and is the slot this
        // component type occupies on the entity. Add, Replace and Remove must all read the same
        // constant, or they would act on different slots.
        var index = UIComponentsLookup.ConsumableUIEventListener;
        // CreateComponent may return a pooled instance that was earlier removed from an entity at
        // this index, not a fresh one. That is why the next line assigns listener every time
        // instead of relying on default field values.
        var component = (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ConsumableUIEventListenerComponent));
        component.listener = newListener;
        // Adding raises the entity's component-added event, which is how groups and reactive
        // systems matching this index learn of the listener. The component must therefore be fully
        // filled in before this call, not after.
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this works whether or not the component is present. With none on the entity it
    /// acts as an add; with one, the new instance takes the slot and the old one goes back to the
    /// component pool.
    /// </summary>
    public void ReplaceConsumableUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IConsumableUIEventListener newListener) {
        var index = UIComponentsLookup.ConsumableUIEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ConsumableUIEventListenerComponent));
        component.listener = newListener;
        // The replaced event fires even when newListener is the same object as the current
        // listener, so reactive systems watching this index run again on every call.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if the entity has no component at this index, so check for it first when its
    /// presence is uncertain. The removed instance returns to the pool and may be handed out again
    /// by a later CreateComponent.
    /// </summary>
    public void RemoveConsumableUIEventListener() {
        RemoveComponent(UIComponentsLookup.ConsumableUIEventListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Casts whatever sits at this index. GetComponent throws when the slot is empty, so test
    /// hasConsumableUIStateListener first. The result is the live instance: writing its fields
    /// directly raises no replaced event, so use ReplaceConsumableUIStateListener for changes that
    /// observers must see.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConsumableUIStateListenerComponent consumableUIStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIStateListenerComponent)GetComponent(UIComponentsLookup.ConsumableUIStateListener); } }
    /// <summary>
    /// Only a presence test on the slot; it reads no field of the component.
    /// </summary>
    public bool hasConsumableUIStateListener { get { return HasComponent(UIComponentsLookup.ConsumableUIStateListener); } }

    /// <summary>
    /// Stores two values, targetEntityId and listener. The id here is a UIEntityId, while the cost,
    /// crit and cooldown listeners below take a CoreEntityId and the currency shop listener takes a
    /// MetaEntityId, so the id passed must be of the type each method declares.
    /// </summary>
    public void AddConsumableUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableUIStateListener newListener) {
        var index = UIComponentsLookup.ConsumableUIStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ConsumableUIStateListenerComponent));
        // Both fields are set before AddComponent, so observers never see a half-filled component,
        // and a recycled instance never keeps the previous target and listener pair.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required even when only one changes. To keep the other, read its current
    /// value from consumableUIStateListener and pass it back in.
    /// </summary>
    public void ReplaceConsumableUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConsumableUIStateListener newListener) {
        var index = UIComponentsLookup.ConsumableUIStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ConsumableUIStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ConsumableUIStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is absent, as every Remove method here does.
    /// </summary>
    public void RemoveConsumableUIStateListener() {
        RemoveComponent(UIComponentsLookup.ConsumableUIStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// The stored value is a CoreEntityId, not the UIEntityId type that some listener components
    /// use. Reading it on an entity without the component throws, so check hasCorrespondingBuilding
    /// first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CorrespondingBuildingComponent correspondingBuilding { get { return (TalmeRa.SurvivalCity.Unity.UI.CorrespondingBuildingComponent)GetComponent(UIComponentsLookup.CorrespondingBuilding); } }
    public bool hasCorrespondingBuilding { get { return HasComponent(UIComponentsLookup.CorrespondingBuilding); } }

    /// <summary>
    /// Attaches the component with value set to newValue. It throws if the entity already has one,
    /// so a second call with the same building id fails instead of being ignored.
    /// </summary>
    public void AddCorrespondingBuilding(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = UIComponentsLookup.CorrespondingBuilding;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CorrespondingBuildingComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CorrespondingBuildingComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with an id equal to the current one still fires the replaced event and swaps in a
    /// new component instance.
    /// </summary>
    public void ReplaceCorrespondingBuilding(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = UIComponentsLookup.CorrespondingBuilding;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CorrespondingBuildingComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CorrespondingBuildingComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCorrespondingBuilding() {
        RemoveComponent(UIComponentsLookup.CorrespondingBuilding);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Exposes remainingCosts and initialCosts as two separate Costs fields of the live component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent costsForBuildingInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent)GetComponent(UIComponentsLookup.CostsForBuildingInfo); } }
    public bool hasCostsForBuildingInfo { get { return HasComponent(UIComponentsLookup.CostsForBuildingInfo); } }

    /// <summary>
    /// Both parameters have the same type, Costs, and remaining comes before initial. Swapping the
    /// two arguments still compiles but stores them in the wrong fields, so keep this order at
    /// every call site.
    /// </summary>
    public void AddCostsForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Costs newRemainingCosts, TalmeRa.SurvivalCity.SVShared.Costs newInitialCosts) {
        var index = UIComponentsLookup.CostsForBuildingInfo;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent));
        // Each Costs value is stored as passed; this code does no comparison between remaining and
        // initial.
        component.remainingCosts = newRemainingCosts;
        component.initialCosts = newInitialCosts;
        AddComponent(index, component);
    }

    /// <summary>
    /// Uses the same remaining-then-initial order as AddCostsForBuildingInfo, so an update that
    /// changes only the remaining amount must pass the existing initialCosts again.
    /// </summary>
    public void ReplaceCostsForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Costs newRemainingCosts, TalmeRa.SurvivalCity.SVShared.Costs newInitialCosts) {
        var index = UIComponentsLookup.CostsForBuildingInfo;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent));
        component.remainingCosts = newRemainingCosts;
        component.initialCosts = newInitialCosts;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing clears both cost fields at once, since they live in one component.
    /// </summary>
    public void RemoveCostsForBuildingInfo() {
        RemoveComponent(UIComponentsLookup.CostsForBuildingInfo);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Unlike the StateListener components that carry a targetEntityId, this one holds only a
    /// listener, so it is tied to no particular target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoUniqueStateListenerComponent costsForBuildingInfoUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.CostsForBuildingInfoUniqueStateListener); } }
    public bool hasCostsForBuildingInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.CostsForBuildingInfoUniqueStateListener); } }

    /// <summary>
    /// Throws if this entity already has the component, so a second listener cannot be added
    /// alongside the first; it can only take its place through Replace.
    /// </summary>
    public void AddCostsForBuildingInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ICostsForBuildingInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.CostsForBuildingInfoUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the listener slot whether or not one exists and fires the replaced event when one did.
    /// </summary>
    public void ReplaceCostsForBuildingInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ICostsForBuildingInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.CostsForBuildingInfoUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCostsForBuildingInfoUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.CostsForBuildingInfoUniqueStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds a single listener and no target id. GetComponent throws when the slot is empty, so
    /// guard with hasCostsResponseCommandGroupEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CostsResponseCommandGroupEventListenerComponent costsResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CostsResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.CostsResponseCommandGroupEventListener); } }
    public bool hasCostsResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.CostsResponseCommandGroupEventListener); } }

    /// <summary>
    /// Like the other single-field listeners here, it creates or recycles a component, sets
    /// listener, then adds it, which throws on a duplicate.
    /// </summary>
    public void AddCostsResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ICostsResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.CostsResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Acts as an add when the slot is empty, so it can serve as an add-or-update call.
    /// </summary>
    public void ReplaceCostsResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ICostsResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.CostsResponseCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCostsResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.CostsResponseCommandGroupEventListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds a CoreEntityId target and a listener. The getter throws when absent, so test
    /// hasCostsStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CostsStateListenerComponent costsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CostsStateListenerComponent)GetComponent(UIComponentsLookup.CostsStateListener); } }
    public bool hasCostsStateListener { get { return HasComponent(UIComponentsLookup.CostsStateListener); } }

    /// <summary>
    /// The target is a CoreEntityId. An id of another kind does not convert to this parameter type,
    /// and this code checks nothing more about it.
    /// </summary>
    public void AddCostsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICostsStateListener newListener) {
        var index = UIComponentsLookup.CostsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both the target and the listener are overwritten together, so retargeting with the same
    /// listener means passing the current listener again.
    /// </summary>
    public void ReplaceCostsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICostsStateListener newListener) {
        var index = UIComponentsLookup.CostsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CostsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCostsStateListener() {
        RemoveComponent(UIComponentsLookup.CostsStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Returns the live component, whose targetEntityId and listener fields can be read directly
    /// without a copy step.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CritDamageStateListenerComponent critDamageStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CritDamageStateListenerComponent)GetComponent(UIComponentsLookup.CritDamageStateListener); } }
    public bool hasCritDamageStateListener { get { return HasComponent(UIComponentsLookup.CritDamageStateListener); } }

    /// <summary>
    /// Attaches a component with a CoreEntityId target and a listener. It throws if one is already
    /// present on this entity.
    /// </summary>
    public void AddCritDamageStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICritDamageStateListener newListener) {
        var index = UIComponentsLookup.CritDamageStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CritDamageStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CritDamageStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fires the replaced event even if neither value changed.
    /// </summary>
    public void ReplaceCritDamageStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICritDamageStateListener newListener) {
        var index = UIComponentsLookup.CritDamageStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CritDamageStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CritDamageStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCritDamageStateListener() {
        RemoveComponent(UIComponentsLookup.CritDamageStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds only a listener, so it follows the same single-field pattern as the other
    /// EventListener components in this class.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CriticalHitAndDamageGroupEventListenerComponent criticalHitAndDamageGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CriticalHitAndDamageGroupEventListenerComponent)GetComponent(UIComponentsLookup.CriticalHitAndDamageGroupEventListener); } }
    public bool hasCriticalHitAndDamageGroupEventListener { get { return HasComponent(UIComponentsLookup.CriticalHitAndDamageGroupEventListener); } }

    /// <summary>
    /// Sets listener on a created or recycled component before adding it, so observers see a
    /// complete component.
    /// </summary>
    public void AddCriticalHitAndDamageGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ICriticalHitAndDamageGroupEventListener newListener) {
        var index = UIComponentsLookup.CriticalHitAndDamageGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CriticalHitAndDamageGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CriticalHitAndDamageGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Acts as an add when the slot is empty and as a swap when it is filled.
    /// </summary>
    public void ReplaceCriticalHitAndDamageGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ICriticalHitAndDamageGroupEventListener newListener) {
        var index = UIComponentsLookup.CriticalHitAndDamageGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CriticalHitAndDamageGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CriticalHitAndDamageGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCriticalHitAndDamageGroupEventListener() {
        RemoveComponent(UIComponentsLookup.CriticalHitAndDamageGroupEventListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds a CoreEntityId target and a listener; guard reads with
    /// hasCritProjectileHitStateListener, since the getter throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CritProjectileHitStateListenerComponent critProjectileHitStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CritProjectileHitStateListenerComponent)GetComponent(UIComponentsLookup.CritProjectileHitStateListener); } }
    public bool hasCritProjectileHitStateListener { get { return HasComponent(UIComponentsLookup.CritProjectileHitStateListener); } }

    /// <summary>
    /// Throws on a duplicate add. Call RemoveCritProjectileHitStateListener first, or use Replace,
    /// to change the target.
    /// </summary>
    public void AddCritProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICritProjectileHitStateListener newListener) {
        var index = UIComponentsLookup.CritProjectileHitStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CritProjectileHitStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CritProjectileHitStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both fields in one new component, so no intermediate state with a new target but
    /// the old listener is ever visible.
    /// </summary>
    public void ReplaceCritProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICritProjectileHitStateListener newListener) {
        var index = UIComponentsLookup.CritProjectileHitStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CritProjectileHitStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CritProjectileHitStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCritProjectileHitStateListener() {
        RemoveComponent(UIComponentsLookup.CritProjectileHitStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Same shape as the crit projectile hit listener but on its own index, so an entity can hold
    /// both at once.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CritProjectileStateListenerComponent critProjectileStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CritProjectileStateListenerComponent)GetComponent(UIComponentsLookup.CritProjectileStateListener); } }
    public bool hasCritProjectileStateListener { get { return HasComponent(UIComponentsLookup.CritProjectileStateListener); } }

    /// <summary>
    /// Sets the CoreEntityId target and the listener, then adds the component; it throws if the
    /// slot is already filled.
    /// </summary>
    public void AddCritProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICritProjectileStateListener newListener) {
        var index = UIComponentsLookup.CritProjectileStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CritProjectileStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CritProjectileStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both fields together and fires the replaced event.
    /// </summary>
    public void ReplaceCritProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICritProjectileStateListener newListener) {
        var index = UIComponentsLookup.CritProjectileStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CritProjectileStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CritProjectileStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCritProjectileStateListener() {
        RemoveComponent(UIComponentsLookup.CritProjectileStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds only a listener and no target id; the getter throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemEventListenerComponent currencyShopItemEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemEventListenerComponent)GetComponent(UIComponentsLookup.CurrencyShopItemEventListener); } }
    public bool hasCurrencyShopItemEventListener { get { return HasComponent(UIComponentsLookup.CurrencyShopItemEventListener); } }

    /// <summary>
    /// Throws on a duplicate add, like every Add method in this class.
    /// </summary>
    public void AddCurrencyShopItemEventListener(TalmeRa.SurvivalCity.Unity.UI.ICurrencyShopItemEventListener newListener) {
        var index = UIComponentsLookup.CurrencyShopItemEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Acts as an add when the slot is empty, otherwise swaps in the new instance.
    /// </summary>
    public void ReplaceCurrencyShopItemEventListener(TalmeRa.SurvivalCity.Unity.UI.ICurrencyShopItemEventListener newListener) {
        var index = UIComponentsLookup.CurrencyShopItemEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrencyShopItemEventListener() {
        RemoveComponent(UIComponentsLookup.CurrencyShopItemEventListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// The target id of this component is a MetaEntityId, the only listener here with that id type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemStateListenerComponent currencyShopItemStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemStateListenerComponent)GetComponent(UIComponentsLookup.CurrencyShopItemStateListener); } }
    public bool hasCurrencyShopItemStateListener { get { return HasComponent(UIComponentsLookup.CurrencyShopItemStateListener); } }

    /// <summary>
    /// Takes a MetaEntityId target. Passing a CoreEntityId or UIEntityId does not convert to this
    /// parameter type.
    /// </summary>
    public void AddCurrencyShopItemStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrencyShopItemStateListener newListener) {
        var index = UIComponentsLookup.CurrencyShopItemStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are written together; pass the current target again to change only the listener.
    /// </summary>
    public void ReplaceCurrencyShopItemStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrencyShopItemStateListener newListener) {
        var index = UIComponentsLookup.CurrencyShopItemStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrencyShopItemStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrencyShopItemStateListener() {
        RemoveComponent(UIComponentsLookup.CurrencyShopItemStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds a CoreEntityId target and a listener. Read it only after
    /// hasCurrentCooldownStateListener returns true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentCooldownStateListenerComponent currentCooldownStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentCooldownStateListenerComponent)GetComponent(UIComponentsLookup.CurrentCooldownStateListener); } }
    public bool hasCurrentCooldownStateListener { get { return HasComponent(UIComponentsLookup.CurrentCooldownStateListener); } }

    /// <summary>
    /// Sets both fields on a created or recycled component, then adds it; it throws on a duplicate.
    /// </summary>
    public void AddCurrentCooldownStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrentCooldownStateListener newListener) {
        var index = UIComponentsLookup.CurrentCooldownStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentCooldownStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentCooldownStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fires the replaced event on every call, including one that repeats the current values.
    /// </summary>
    public void ReplaceCurrentCooldownStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrentCooldownStateListener newListener) {
        var index = UIComponentsLookup.CurrentCooldownStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentCooldownStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentCooldownStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentCooldownStateListener() {
        RemoveComponent(UIComponentsLookup.CurrentCooldownStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// The value field is a plain string. The getter throws when the component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent currentLanguage { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent)GetComponent(UIComponentsLookup.CurrentLanguage); } }
    public bool hasCurrentLanguage { get { return HasComponent(UIComponentsLookup.CurrentLanguage); } }

    /// <summary>
    /// Nothing here checks newValue, so null or any other string is stored exactly as given.
    /// </summary>
    public void AddCurrentLanguage(string newValue) {
        var index = UIComponentsLookup.CurrentLanguage;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same string still fires the replaced event, so watchers of this index
    /// react again.
    /// </summary>
    public void ReplaceCurrentLanguage(string newValue) {
        var index = UIComponentsLookup.CurrentLanguage;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentLanguage() {
        RemoveComponent(UIComponentsLookup.CurrentLanguage);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Holds only a listener and no target id, like CostsForBuildingInfoUniqueStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageUniqueStateListenerComponent currentLanguageUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageUniqueStateListenerComponent)GetComponent(UIComponentsLookup.CurrentLanguageUniqueStateListener); } }
    public bool hasCurrentLanguageUniqueStateListener { get { return HasComponent(UIComponentsLookup.CurrentLanguageUniqueStateListener); } }

    /// <summary>
    /// Throws if the entity already has this component.
    /// </summary>
    public void AddCurrentLanguageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ICurrentLanguageUniqueStateListener newListener) {
        var index = UIComponentsLookup.CurrentLanguageUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Acts as an add when the slot is empty.
    /// </summary>
    public void ReplaceCurrentLanguageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ICurrentLanguageUniqueStateListener newListener) {
        var index = UIComponentsLookup.CurrentLanguageUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentLanguageUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.CurrentLanguageUniqueStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Exposes the stored int through the component's index field.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleComponent currentlyLoadingBundle { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleComponent)GetComponent(UIComponentsLookup.CurrentlyLoadingBundle); } }
    public bool hasCurrentlyLoadingBundle { get { return HasComponent(UIComponentsLookup.CurrentlyLoadingBundle); } }

    /// <summary>
    /// Two things are called index here: the local index is the component slot from
    /// UIComponentsLookup, while component.index is the int passed in as newIndex. Renaming either
    /// needs care not to mix them up. The int is stored without any range check, so a negative
    /// value is kept as is.
    /// </summary>
    public void AddCurrentlyLoadingBundle(int newIndex) {
        var index = UIComponentsLookup.CurrentlyLoadingBundle;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleComponent));
        // Writes the caller's int into the component field; the local slot index is used only by
        // AddComponent.
        component.index = newIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores newIndex in a new component instance on every call and fires the replaced event, even
    /// if the index is unchanged.
    /// </summary>
    public void ReplaceCurrentlyLoadingBundle(int newIndex) {
        var index = UIComponentsLookup.CurrentlyLoadingBundle;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleComponent));
        component.index = newIndex;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentlyLoadingBundle() {
        RemoveComponent(UIComponentsLookup.CurrentlyLoadingBundle);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Exposes a float value and an int bytes field, both read from the live component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressComponent currentlyLoadingBundleProgress { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressComponent)GetComponent(UIComponentsLookup.CurrentlyLoadingBundleProgress); } }
    public bool hasCurrentlyLoadingBundleProgress { get { return HasComponent(UIComponentsLookup.CurrentlyLoadingBundleProgress); } }

    /// <summary>
    /// Both numbers are stored unchanged, with no clamping or validation. For example,
    /// AddCurrentlyLoadingBundleProgress(0.5f, 1024) leaves value at 0.5 and bytes at 1024, and a
    /// value above 1 or a negative bytes count would be kept as given.
    /// </summary>
    public void AddCurrentlyLoadingBundleProgress(float newValue, int newBytes) {
        var index = UIComponentsLookup.CurrentlyLoadingBundleProgress;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressComponent));
        component.value = newValue;
        component.bytes = newBytes;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every call creates or recycles a component and fires the replaced event, so calling it once
    /// per progress step triggers observers once per step.
    /// </summary>
    public void ReplaceCurrentlyLoadingBundleProgress(float newValue, int newBytes) {
        var index = UIComponentsLookup.CurrentlyLoadingBundleProgress;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressComponent));
        component.value = newValue;
        component.bytes = newBytes;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears both the fraction and the byte count, since they live in one component.
    /// </summary>
    public void RemoveCurrentlyLoadingBundleProgress() {
        RemoveComponent(UIComponentsLookup.CurrentlyLoadingBundleProgress);
    }
}

public partial class UIEntity {

    /// <summary>
    /// The target is a UIEntityId, unlike the CoreEntityId targets of the combat and cost
    /// listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressStateListenerComponent currentlyLoadingBundleProgressStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressStateListenerComponent)GetComponent(UIComponentsLookup.CurrentlyLoadingBundleProgressStateListener); } }
    public bool hasCurrentlyLoadingBundleProgressStateListener { get { return HasComponent(UIComponentsLookup.CurrentlyLoadingBundleProgressStateListener); } }

    /// <summary>
    /// Sets the UIEntityId target and the listener before adding the component; it throws on a
    /// duplicate.
    /// </summary>
    public void AddCurrentlyLoadingBundleProgressStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrentlyLoadingBundleProgressStateListener newListener) {
        var index = UIComponentsLookup.CurrentlyLoadingBundleProgressStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are replaced together. Pass the existing target again to change only the
    /// listener.
    /// </summary>
    public void ReplaceCurrentlyLoadingBundleProgressStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrentlyLoadingBundleProgressStateListener newListener) {
        var index = UIComponentsLookup.CurrentlyLoadingBundleProgressStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleProgressStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentlyLoadingBundleProgressStateListener() {
        RemoveComponent(UIComponentsLookup.CurrentlyLoadingBundleProgressStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// A separate index from the progress listener above, so one entity can carry both listeners at
    /// once.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleStateListenerComponent currentlyLoadingBundleStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleStateListenerComponent)GetComponent(UIComponentsLookup.CurrentlyLoadingBundleStateListener); } }
    public bool hasCurrentlyLoadingBundleStateListener { get { return HasComponent(UIComponentsLookup.CurrentlyLoadingBundleStateListener); } }

    /// <summary>
    /// Attaches the component with a UIEntityId target and a listener; it throws if one is already
    /// present.
    /// </summary>
    public void AddCurrentlyLoadingBundleStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrentlyLoadingBundleStateListener newListener) {
        var index = UIComponentsLookup.CurrentlyLoadingBundleStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both fields in a fresh or recycled instance and fires the replaced event.
    /// </summary>
    public void ReplaceCurrentlyLoadingBundleStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ICurrentlyLoadingBundleStateListener newListener) {
        var index = UIComponentsLookup.CurrentlyLoadingBundleStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.CurrentlyLoadingBundleStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentlyLoadingBundleStateListener() {
        RemoveComponent(UIComponentsLookup.CurrentlyLoadingBundleStateListener);
    }
}

public partial class UIEntity {

    /// <summary>
    /// Casts the component at this index. GetComponent throws when the slot is empty, so test
    /// hasCurrentWeaponUpgradeLevelStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentWeaponUpgradeLevelStateListenerComponent currentWeaponUpgradeLevelStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CurrentWeaponUpgradeLevelStateListenerComponent)GetComponent(UIComponentsLookup.CurrentWeaponUpgradeLevelStateListener); } }
    /// <summary>
    /// A presence check only; it returns false when the slot is empty and never throws.
    /// </summary>
    public bool hasCurrentWeaponUpgradeLevelStateListener { get { return HasComponent(UIComponentsLookup.CurrentWeaponUpgradeLevelStateListener); } }
}
