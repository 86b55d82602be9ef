/*
 * Gives UIEntity typed accessors over the Entitas component store for the max-value state
 * listeners, the mercenary info values and their listeners, the metal listener, the
 * miss-and-damage event listener and the mission-completed flag with its listener. Every data
 * component kind gets a getter that casts GetComponent, a has-check, an Add, a Replace and a
 * Remove, and each of these goes through the integer slot in UIComponentsLookup for that kind. Add
 * and Replace both draw an instance from the entity's pool with CreateComponent, fill every field,
 * then hand it to AddComponent or ReplaceComponent. Flag kinds have no fields and are exposed as a
 * bool property that adds or removes one stored instance. Callers must check the has-property
 * before Add, Remove or the getter, because Entitas raises an exception when the component is
 * already present for Add or missing for Remove and Get.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.Unity.UI;
    public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Works whether or not the component is already present: ReplaceComponent adds it when absent
    /// and swaps it in when present. In both cases the entity's component-changed events fire, so
    /// groups and systems watching MaxAmmoStateListener see the new target and listener.
    /// </summary>
    public void ReplaceMaxAmmoStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxAmmoStateListener newListener) {
        var index = UIComponentsLookup.MaxAmmoStateListener;
        // CreateComponent may return a pooled instance that still holds the fields of an earlier
        // use. Both fields are written on the next two lines so no stale target id or listener
        // leaks through.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxAmmoStateListenerComponent>(index);
        // The target is a CoreEntityId, so this listener is tied to an entity outside the UI
        // context, not to another UI entity.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // When a component is replaced, Entitas returns the old instance to the pool, and a later
        // CreateComponent can hand it out again. A caller that kept a reference to the old
        // component can then see its fields change under it.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws if the entity has no MaxAmmoStateListener, so guard this call with the
    /// matching has-check when presence is uncertain.
    /// </summary>
    public void RemoveMaxAmmoStateListener() {
        RemoveComponent(UIComponentsLookup.MaxAmmoStateListener);
    }

    /// <summary>
    /// Reading this when hasMaxExperienceStateListener is false makes Entitas throw instead of
    /// returning null. The cast is safe only because this slot is only filled by the Add and
    /// Replace methods below, which create this exact type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxExperienceStateListenerComponent maxExperienceStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxExperienceStateListenerComponent)GetComponent(UIComponentsLookup.MaxExperienceStateListener); } }
    /// <summary>
    /// A plain presence test on the slot, and the only way to read this kind without risking an
    /// exception.
    /// </summary>
    public bool hasMaxExperienceStateListener { get { return HasComponent(UIComponentsLookup.MaxExperienceStateListener); } }

    /// <summary>
    /// Use Add only on an entity that lacks this component. A second Add on the same entity throws,
    /// while Replace accepts either state.
    /// </summary>
    public void AddMaxExperienceStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxExperienceStateListener newListener) {
        var index = UIComponentsLookup.MaxExperienceStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxExperienceStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // AddComponent fires the entity's component-added event. Systems that react to this
        // listener kind start tracking the entity from here on.
        AddComponent(index, component);
    }

    /// <summary>
    /// Same target and listener as Add, but it also works when a listener is already attached. For
    /// example, retargeting the experience bar to another core entity is a single call, not a
    /// Remove followed by an Add.
    /// </summary>
    public void ReplaceMaxExperienceStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxExperienceStateListener newListener) {
        var index = UIComponentsLookup.MaxExperienceStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxExperienceStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal the experience listener no longer receives updates, and the has-check returns
    /// false until the next Add or Replace.
    /// </summary>
    public void RemoveMaxExperienceStateListener() {
        RemoveComponent(UIComponentsLookup.MaxExperienceStateListener);
    }

    /// <summary>
    /// Throws when the food listener is absent. Check hasMaxFoodStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxFoodStateListenerComponent maxFoodStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxFoodStateListenerComponent)GetComponent(UIComponentsLookup.MaxFoodStateListener); } }
    public bool hasMaxFoodStateListener { get { return HasComponent(UIComponentsLookup.MaxFoodStateListener); } }

    /// <summary>
    /// Stores the core entity whose max food is watched together with the object to notify. Calling
    /// this twice without a Remove in between throws on the second call.
    /// </summary>
    public void AddMaxFoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxFoodStateListener newListener) {
        var index = UIComponentsLookup.MaxFoodStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxFoodStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the food listener. The previous component instance goes back to the pool.
    /// </summary>
    public void ReplaceMaxFoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxFoodStateListener newListener) {
        var index = UIComponentsLookup.MaxFoodStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxFoodStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no food listener is attached.
    /// </summary>
    public void RemoveMaxFoodStateListener() {
        RemoveComponent(UIComponentsLookup.MaxFoodStateListener);
    }

    /// <summary>
    /// For example, with entity e, reading e.maxHealthStateListener.listener right after
    /// AddMaxHealthStateListener(id, view) returns view. Reading it before any Add throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxHealthStateListenerComponent maxHealthStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxHealthStateListenerComponent)GetComponent(UIComponentsLookup.MaxHealthStateListener); } }
    public bool hasMaxHealthStateListener { get { return HasComponent(UIComponentsLookup.MaxHealthStateListener); } }

    /// <summary>
    /// Both arguments are stored as given. This code passes them on without checking for a null
    /// listener or an empty id.
    /// </summary>
    public void AddMaxHealthStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxHealthStateListener newListener) {
        var index = UIComponentsLookup.MaxHealthStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxHealthStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Trace: with no listener attached, ReplaceMaxHealthStateListener(a, v1) adds the component. A
    /// second call, ReplaceMaxHealthStateListener(b, v2), replaces it, so the entity now holds
    /// target b with v2, and the instance that held a and v1 is back in the pool.
    /// </summary>
    public void ReplaceMaxHealthStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxHealthStateListener newListener) {
        var index = UIComponentsLookup.MaxHealthStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxHealthStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the health listener. It throws if none is attached.
    /// </summary>
    public void RemoveMaxHealthStateListener() {
        RemoveComponent(UIComponentsLookup.MaxHealthStateListener);
    }

    /// <summary>
    /// Getter for the metal maximum listener slot. It throws when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxMetalStateListenerComponent maxMetalStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxMetalStateListenerComponent)GetComponent(UIComponentsLookup.MaxMetalStateListener); } }
    public bool hasMaxMetalStateListener { get { return HasComponent(UIComponentsLookup.MaxMetalStateListener); } }

    /// <summary>
    /// Fills a pooled MaxMetalStateListenerComponent with the target core entity and the listener,
    /// then adds it. It throws if one is already present.
    /// </summary>
    public void AddMaxMetalStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxMetalStateListener newListener) {
        var index = UIComponentsLookup.MaxMetalStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxMetalStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-swap variant for the metal maximum listener.
    /// </summary>
    public void ReplaceMaxMetalStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxMetalStateListener newListener) {
        var index = UIComponentsLookup.MaxMetalStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxMetalStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the metal maximum listener. It throws when absent.
    /// </summary>
    public void RemoveMaxMetalStateListener() {
        RemoveComponent(UIComponentsLookup.MaxMetalStateListener);
    }

    /// <summary>
    /// Stone maximum listener slot. Reading it while absent throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxStoneStateListenerComponent maxStoneStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxStoneStateListenerComponent)GetComponent(UIComponentsLookup.MaxStoneStateListener); } }
    public bool hasMaxStoneStateListener { get { return HasComponent(UIComponentsLookup.MaxStoneStateListener); } }

    /// <summary>
    /// Attaches a stone maximum listener to a core entity. It fails on an entity that already has
    /// one.
    /// </summary>
    public void AddMaxStoneStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxStoneStateListener newListener) {
        var index = UIComponentsLookup.MaxStoneStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxStoneStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stone maximum listener or adds it if missing.
    /// </summary>
    public void ReplaceMaxStoneStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxStoneStateListener newListener) {
        var index = UIComponentsLookup.MaxStoneStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxStoneStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no stone maximum listener is present.
    /// </summary>
    public void RemoveMaxStoneStateListener() {
        RemoveComponent(UIComponentsLookup.MaxStoneStateListener);
    }

    /// <summary>
    /// Weapon-parts maximum listener slot. Read it only after checking
    /// hasMaxWeaponPartsStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxWeaponPartsStateListenerComponent maxWeaponPartsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxWeaponPartsStateListenerComponent)GetComponent(UIComponentsLookup.MaxWeaponPartsStateListener); } }
    public bool hasMaxWeaponPartsStateListener { get { return HasComponent(UIComponentsLookup.MaxWeaponPartsStateListener); } }

    /// <summary>
    /// Add path for the weapon-parts maximum listener. The component's two fields are set before
    /// AddComponent so observers never see a half-filled component.
    /// </summary>
    public void AddMaxWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.MaxWeaponPartsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxWeaponPartsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace path for the weapon-parts listener, usable whether or not one is present.
    /// </summary>
    public void ReplaceMaxWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.MaxWeaponPartsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxWeaponPartsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if there is no weapon-parts listener to remove.
    /// </summary>
    public void RemoveMaxWeaponPartsStateListener() {
        RemoveComponent(UIComponentsLookup.MaxWeaponPartsStateListener);
    }

    /// <summary>
    /// Wire maximum listener slot. It throws when empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxWireStateListenerComponent maxWireStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxWireStateListenerComponent)GetComponent(UIComponentsLookup.MaxWireStateListener); } }
    public bool hasMaxWireStateListener { get { return HasComponent(UIComponentsLookup.MaxWireStateListener); } }

    /// <summary>
    /// Adds a wire maximum listener targeting a core entity. A second Add without a Remove throws.
    /// </summary>
    public void AddMaxWireStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxWireStateListener newListener) {
        var index = UIComponentsLookup.MaxWireStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxWireStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the wire maximum listener.
    /// </summary>
    public void ReplaceMaxWireStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxWireStateListener newListener) {
        var index = UIComponentsLookup.MaxWireStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxWireStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the wire maximum listener. It throws when absent.
    /// </summary>
    public void RemoveMaxWireStateListener() {
        RemoveComponent(UIComponentsLookup.MaxWireStateListener);
    }

    /// <summary>
    /// Wood maximum listener slot. It throws when empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MaxWoodStateListenerComponent maxWoodStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MaxWoodStateListenerComponent)GetComponent(UIComponentsLookup.MaxWoodStateListener); } }
    public bool hasMaxWoodStateListener { get { return HasComponent(UIComponentsLookup.MaxWoodStateListener); } }

    /// <summary>
    /// Adds a wood maximum listener. It throws if the entity already has one.
    /// </summary>
    public void AddMaxWoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxWoodStateListener newListener) {
        var index = UIComponentsLookup.MaxWoodStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxWoodStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the wood maximum listener. The old instance is pooled.
    /// </summary>
    public void ReplaceMaxWoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMaxWoodStateListener newListener) {
        var index = UIComponentsLookup.MaxWoodStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MaxWoodStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the wood maximum listener. It throws when absent.
    /// </summary>
    public void RemoveMaxWoodStateListener() {
        RemoveComponent(UIComponentsLookup.MaxWoodStateListener);
    }

    /// <summary>
    /// A flag component with no data: presence alone carries the meaning, so it is exposed as a
    /// bool. Reading it is a has-check, and writing it adds or removes the component.
    /// </summary>
    public bool isMercenaryAvailableInfo {
        get { return HasComponent(UIComponentsLookup.MercenaryAvailableInfo); }
        set {
            // The comparison makes repeated sets harmless. For example, setting true on an entity
            // that already has the flag skips AddComponent, which would otherwise throw, and
            // setting false on an entity without it skips RemoveComponent, which would also throw.
            if (value != isMercenaryAvailableInfo) {
                if (value) {
                    // Adds the single instance held in mercenaryAvailableInfoComponent rather than
                    // a pooled one. Since the flag carries no fields, the same instance can be
                    // attached to any number of entities.
                    AddComponent(UIComponentsLookup.MercenaryAvailableInfo, mercenaryAvailableInfoComponent);
                } else {
                    // Only reached when the flag is present, so this removal cannot fail on a
                    // missing component.
                    RemoveComponent(UIComponentsLookup.MercenaryAvailableInfo);
                }
            }
        }
    }

    /// <summary>
    /// Unlike the max-value listeners above, the mercenary listeners target a UIEntityId, so they
    /// watch another entity in this same UI context.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryAvailableInfoStateListenerComponent mercenaryAvailableInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryAvailableInfoStateListenerComponent)GetComponent(UIComponentsLookup.MercenaryAvailableInfoStateListener); } }
    public bool hasMercenaryAvailableInfoStateListener { get { return HasComponent(UIComponentsLookup.MercenaryAvailableInfoStateListener); } }

    /// <summary>
    /// Attaches a listener for the mercenary-available flag on the UI entity named by
    /// newTargetEntityId. It throws if this entity already has one.
    /// </summary>
    public void AddMercenaryAvailableInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryAvailableInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryAvailableInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryAvailableInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the listener for the mercenary-available flag.
    /// </summary>
    public void ReplaceMercenaryAvailableInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryAvailableInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryAvailableInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryAvailableInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no mercenary-available listener is attached.
    /// </summary>
    public void RemoveMercenaryAvailableInfoStateListener() {
        RemoveComponent(UIComponentsLookup.MercenaryAvailableInfoStateListener);
    }

    /// <summary>
    /// Holds a CurrencyConfig under the field named value. Reading it while absent throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoComponent mercenaryCostsInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoComponent)GetComponent(UIComponentsLookup.MercenaryCostsInfo); } }
    public bool hasMercenaryCostsInfo { get { return HasComponent(UIComponentsLookup.MercenaryCostsInfo); } }

    /// <summary>
    /// Stores newValue as given: the component keeps the reference that was passed in. Later
    /// changes to that CurrencyConfig object, if it is a reference type, show through this
    /// component without any replace event firing.
    /// </summary>
    public void AddMercenaryCostsInfo(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newValue) {
        var index = UIComponentsLookup.MercenaryCostsInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to publish new costs. Going through ReplaceComponent fires the change event that
    /// listeners rely on, which writing into the existing component's value field would not.
    /// </summary>
    public void ReplaceMercenaryCostsInfo(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newValue) {
        var index = UIComponentsLookup.MercenaryCostsInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no costs info is present.
    /// </summary>
    public void RemoveMercenaryCostsInfo() {
        RemoveComponent(UIComponentsLookup.MercenaryCostsInfo);
    }

    /// <summary>
    /// Listener slot for mercenary costs changes. It throws when empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoStateListenerComponent mercenaryCostsInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoStateListenerComponent)GetComponent(UIComponentsLookup.MercenaryCostsInfoStateListener); } }
    public bool hasMercenaryCostsInfoStateListener { get { return HasComponent(UIComponentsLookup.MercenaryCostsInfoStateListener); } }

    /// <summary>
    /// Attaches a costs listener aimed at the UI entity that holds MercenaryCostsInfo. It throws if
    /// one is already present.
    /// </summary>
    public void AddMercenaryCostsInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryCostsInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryCostsInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the costs listener.
    /// </summary>
    public void ReplaceMercenaryCostsInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryCostsInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryCostsInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryCostsInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no costs listener is attached.
    /// </summary>
    public void RemoveMercenaryCostsInfoStateListener() {
        RemoveComponent(UIComponentsLookup.MercenaryCostsInfoStateListener);
    }

    /// <summary>
    /// Holds the MetaEntityId of a mercenary, stored in the field mercenaryMetaEntityId. Reading it
    /// while absent throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoComponent mercenaryInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoComponent)GetComponent(UIComponentsLookup.MercenaryInfo); } }
    public bool hasMercenaryInfo { get { return HasComponent(UIComponentsLookup.MercenaryInfo); } }

    /// <summary>
    /// Links this UI entity to a mercenary in the meta context by id only. No object reference is
    /// kept, so the id must be looked up again to reach the mercenary.
    /// </summary>
    public void AddMercenaryInfo(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMercenaryMetaEntityId) {
        var index = UIComponentsLookup.MercenaryInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoComponent>(index);
        component.mercenaryMetaEntityId = newMercenaryMetaEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Repoints the entity to another mercenary id, or sets the first one if none is present.
    /// </summary>
    public void ReplaceMercenaryInfo(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMercenaryMetaEntityId) {
        var index = UIComponentsLookup.MercenaryInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoComponent>(index);
        component.mercenaryMetaEntityId = newMercenaryMetaEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no mercenary link is present.
    /// </summary>
    public void RemoveMercenaryInfo() {
        RemoveComponent(UIComponentsLookup.MercenaryInfo);
    }

    /// <summary>
    /// Event-style listener: it holds only the listener and no target id, unlike the state
    /// listeners in this file.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoEventListenerComponent mercenaryInfoEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoEventListenerComponent)GetComponent(UIComponentsLookup.MercenaryInfoEventListener); } }
    public bool hasMercenaryInfoEventListener { get { return HasComponent(UIComponentsLookup.MercenaryInfoEventListener); } }

    /// <summary>
    /// Attaches the mercenary-info event listener. It throws if the entity already has one.
    /// </summary>
    public void AddMercenaryInfoEventListener(TalmeRa.SurvivalCity.Unity.UI.IMercenaryInfoEventListener newListener) {
        var index = UIComponentsLookup.MercenaryInfoEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the mercenary-info event listener.
    /// </summary>
    public void ReplaceMercenaryInfoEventListener(TalmeRa.SurvivalCity.Unity.UI.IMercenaryInfoEventListener newListener) {
        var index = UIComponentsLookup.MercenaryInfoEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no event listener is attached.
    /// </summary>
    public void RemoveMercenaryInfoEventListener() {
        RemoveComponent(UIComponentsLookup.MercenaryInfoEventListener);
    }

    /// <summary>
    /// State listener for MercenaryInfo on a target UI entity. It throws when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoStateListenerComponent mercenaryInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoStateListenerComponent)GetComponent(UIComponentsLookup.MercenaryInfoStateListener); } }
    public bool hasMercenaryInfoStateListener { get { return HasComponent(UIComponentsLookup.MercenaryInfoStateListener); } }

    /// <summary>
    /// Stores which UI entity's mercenary info to watch, plus the object to notify. It throws if
    /// the entity already has one.
    /// </summary>
    public void AddMercenaryInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the mercenary-info state listener.
    /// </summary>
    public void ReplaceMercenaryInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no mercenary-info state listener is attached.
    /// </summary>
    public void RemoveMercenaryInfoStateListener() {
        RemoveComponent(UIComponentsLookup.MercenaryInfoStateListener);
    }

    /// <summary>
    /// Holds a plain int level in value. Reading it while absent throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoComponent mercenaryLevelInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoComponent)GetComponent(UIComponentsLookup.MercenaryLevelInfo); } }
    public bool hasMercenaryLevelInfo { get { return HasComponent(UIComponentsLookup.MercenaryLevelInfo); } }

    /// <summary>
    /// Any int is accepted, including zero and negatives. For example, AddMercenaryLevelInfo(3)
    /// followed by ReplaceMercenaryLevelInfo(4) leaves mercenaryLevelInfo.value at 4 and fires one
    /// added event and one replaced event.
    /// </summary>
    public void AddMercenaryLevelInfo(int newValue) {
        var index = UIComponentsLookup.MercenaryLevelInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates the level. Use this, not a direct write to value, so observers are told of
    /// the change.
    /// </summary>
    public void ReplaceMercenaryLevelInfo(int newValue) {
        var index = UIComponentsLookup.MercenaryLevelInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no level is stored.
    /// </summary>
    public void RemoveMercenaryLevelInfo() {
        RemoveComponent(UIComponentsLookup.MercenaryLevelInfo);
    }

    /// <summary>
    /// Listener slot for the mercenary level on a target UI entity. It throws when empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoStateListenerComponent mercenaryLevelInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoStateListenerComponent)GetComponent(UIComponentsLookup.MercenaryLevelInfoStateListener); } }
    public bool hasMercenaryLevelInfoStateListener { get { return HasComponent(UIComponentsLookup.MercenaryLevelInfoStateListener); } }

    /// <summary>
    /// Attaches a level listener for the given UI entity. It throws if one is already present.
    /// </summary>
    public void AddMercenaryLevelInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryLevelInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryLevelInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the level listener.
    /// </summary>
    public void ReplaceMercenaryLevelInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMercenaryLevelInfoStateListener newListener) {
        var index = UIComponentsLookup.MercenaryLevelInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MercenaryLevelInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no level listener is attached.
    /// </summary>
    public void RemoveMercenaryLevelInfoStateListener() {
        RemoveComponent(UIComponentsLookup.MercenaryLevelInfoStateListener);
    }

    /// <summary>
    /// Metal listener slot. Like the max-value listeners, it targets a CoreEntityId, not a UI
    /// entity. It throws when empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MetalStateListenerComponent metalStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MetalStateListenerComponent)GetComponent(UIComponentsLookup.MetalStateListener); } }
    public bool hasMetalStateListener { get { return HasComponent(UIComponentsLookup.MetalStateListener); } }

    /// <summary>
    /// Attaches a metal listener to a core entity. A second Add without a Remove throws.
    /// </summary>
    public void AddMetalStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMetalStateListener newListener) {
        var index = UIComponentsLookup.MetalStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MetalStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the metal listener.
    /// </summary>
    public void ReplaceMetalStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMetalStateListener newListener) {
        var index = UIComponentsLookup.MetalStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MetalStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no metal listener is attached.
    /// </summary>
    public void RemoveMetalStateListener() {
        RemoveComponent(UIComponentsLookup.MetalStateListener);
    }

    /// <summary>
    /// This listener interface lives in the TalmeRa.SurvivalCity namespace, not in Unity.UI, and it
    /// carries no target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissAndDamageGroupEventListenerComponent missAndDamageGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissAndDamageGroupEventListenerComponent)GetComponent(UIComponentsLookup.MissAndDamageGroupEventListener); } }
    /// <summary>
    /// Presence test for the miss-and-damage listener. Check it before the getter or a Remove.
    /// </summary>
    public bool hasMissAndDamageGroupEventListener { get { return HasComponent(UIComponentsLookup.MissAndDamageGroupEventListener); } }

    /// <summary>
    /// Only the listener is stored, and it throws if one is already present.
    /// </summary>
    public void AddMissAndDamageGroupEventListener(TalmeRa.SurvivalCity.IMissAndDamageGroupEventListener newListener) {
        var index = UIComponentsLookup.MissAndDamageGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissAndDamageGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the miss-and-damage listener.
    /// </summary>
    public void ReplaceMissAndDamageGroupEventListener(TalmeRa.SurvivalCity.IMissAndDamageGroupEventListener newListener) {
        var index = UIComponentsLookup.MissAndDamageGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissAndDamageGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no miss-and-damage listener is attached.
    /// </summary>
    public void RemoveMissAndDamageGroupEventListener() {
        RemoveComponent(UIComponentsLookup.MissAndDamageGroupEventListener);
    }

    /// <summary>
    /// Second flag in this file. It works like isMercenaryAvailableInfo: the getter is a has-check
    /// and the setter adds or removes one stored instance.
    /// </summary>
    public bool isMissionCompletedUI {
        get { return HasComponent(UIComponentsLookup.MissionCompletedUI); }
        set {
            // Guards against adding a present flag or removing an absent one, both of which would
            // throw.
            if (value != isMissionCompletedUI) {
                if (value) {
                    // Attaches the instance held in missionCompletedUIComponent. Because it has no
                    // fields, sharing one instance carries no per-entity data.
                    AddComponent(UIComponentsLookup.MissionCompletedUI, missionCompletedUIComponent);
                } else {
                    // Reached only when the flag is present.
                    RemoveComponent(UIComponentsLookup.MissionCompletedUI);
                }
            }
        }
    }

    /// <summary>
    /// Listener for the mission-completed flag. It holds no target id, only the listener. It throws
    /// when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissionCompletedUIUniqueStateListenerComponent missionCompletedUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissionCompletedUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.MissionCompletedUIUniqueStateListener); } }
    public bool hasMissionCompletedUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.MissionCompletedUIUniqueStateListener); } }

    /// <summary>
    /// Attaches the mission-completed listener. It throws if this entity already has one.
    /// </summary>
    public void AddMissionCompletedUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IMissionCompletedUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.MissionCompletedUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionCompletedUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the mission-completed listener. The replaced instance returns to the pool.
    /// </summary>
    public void ReplaceMissionCompletedUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IMissionCompletedUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.MissionCompletedUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionCompletedUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no mission-completed listener is attached.
    /// </summary>
    public void RemoveMissionCompletedUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.MissionCompletedUIUniqueStateListener);
    }
}
