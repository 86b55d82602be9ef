public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Builds a new listener component and swaps it in with ReplaceComponent. Entitas adds it when
    /// the entity lacks one and otherwise exchanges it for the current one, so this works whether
    /// or not a listener is already attached. The target id here is a CoreEntityId, unlike the
    /// UIEntityId used by the two weapon-parts listeners below.
    /// </summary>
    public void ReplaceWeaponTemplateStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponTemplateStateListener newListener) {
        var index = UIComponentsLookup.WeaponTemplateStateListener;
        // CreateComponent may hand back a pooled instance that still carries values from an
        // earlier use, so both fields below must be assigned before the component is attached.
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // ReplaceComponent returns the previous instance, if any, to the component pool. Code that
        // kept a reference to the old component should not read it after this call.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when the entity has no such component, so callers that are unsure should
    /// check the matching has-property first.
    /// </summary>
    public void RemoveWeaponTemplateStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponTemplateStateListener);
    }

    /// <summary>
    /// Casts whatever GetComponent returns for this index. Entitas throws if the component is
    /// absent, so read this only after hasWeaponUpgradeCostsCurrentWeaponParts is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsComponent weaponUpgradeCostsCurrentWeaponParts { get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsComponent)GetComponent(UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponParts); } }
    /// <summary>
    /// Answers by index alone, without fetching or casting the component, which makes it the cheap
    /// guard for the getter above and for the Add and Remove calls.
    /// </summary>
    public bool hasWeaponUpgradeCostsCurrentWeaponParts { get { return HasComponent(UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponParts); } }

    /// <summary>
    /// AddComponent throws if the entity already has this component. For example,
    /// AddWeaponUpgradeCostsCurrentWeaponParts(3) followed by a second Add fails, while a Replace
    /// call after the first Add would succeed.
    /// </summary>
    public void AddWeaponUpgradeCostsCurrentWeaponParts(int newAmount) {
        var index = UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponParts;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsComponent));
        // The only field is the integer amount. No range check is made here, so zero or negative
        // values are stored as given.
        component.amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this does not require the component to be missing. Replace(5) on an entity
    /// without it adds amount 5, and a later Replace(7) swaps in a fresh component holding 7.
    /// </summary>
    public void ReplaceWeaponUpgradeCostsCurrentWeaponParts(int newAmount) {
        var index = UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponParts;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsComponent));
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the current weapon-parts amount. Entitas throws if it is not present, so pair this
    /// with hasWeaponUpgradeCostsCurrentWeaponParts when presence is uncertain.
    /// </summary>
    public void RemoveWeaponUpgradeCostsCurrentWeaponParts() {
        RemoveComponent(UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponParts);
    }

    /// <summary>
    /// Returns the listener component attached for the current weapon-parts amount. Like every
    /// getter here, it throws when the component is missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsStateListenerComponent weaponUpgradeCostsCurrentWeaponPartsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsStateListenerComponent)GetComponent(UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponPartsStateListener); } }
    public bool hasWeaponUpgradeCostsCurrentWeaponPartsStateListener { get { return HasComponent(UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponPartsStateListener); } }

    /// <summary>
    /// The target id is a UIEntityId rather than a CoreEntityId, so the entity it names belongs to
    /// the UI context. Passing an id from another context will not compile.
    /// </summary>
    public void AddWeaponUpgradeCostsCurrentWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponUpgradeCostsCurrentWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponPartsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsStateListenerComponent));
        // Both fields are set on every call because the instance from CreateComponent may be
        // recycled and still hold an old target or listener.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same UIEntityId-typed target as Add. Use this form when a listener may already be attached,
    /// since Add would throw in that case.
    /// </summary>
    public void ReplaceWeaponUpgradeCostsCurrentWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponUpgradeCostsCurrentWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponPartsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsCurrentWeaponPartsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaching through RemoveComponent sends the component back to the pool. Any listener
    /// reference taken from it beforehand should not be relied on afterwards.
    /// </summary>
    public void RemoveWeaponUpgradeCostsCurrentWeaponPartsStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponUpgradeCostsCurrentWeaponPartsStateListener);
    }

    /// <summary>
    /// Casts to the weapon-upgrade-costs listener type. It throws when absent, so check
    /// hasWeaponUpgradeCostsStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsStateListenerComponent weaponUpgradeCostsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsStateListenerComponent)GetComponent(UIComponentsLookup.WeaponUpgradeCostsStateListener); } }
    public bool hasWeaponUpgradeCostsStateListener { get { return HasComponent(UIComponentsLookup.WeaponUpgradeCostsStateListener); } }

    /// <summary>
    /// This listener's target is a CoreEntityId. Add throws if the entity already carries one, so a
    /// second registration must go through Replace.
    /// </summary>
    public void AddWeaponUpgradeCostsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponUpgradeCostsStateListener newListener) {
        var index = UIComponentsLookup.WeaponUpgradeCostsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both the target id and the listener in one step. Changing only one of them still
    /// requires passing the current value of the other.
    /// </summary>
    public void ReplaceWeaponUpgradeCostsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponUpgradeCostsStateListener newListener) {
        var index = UIComponentsLookup.WeaponUpgradeCostsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no weapon-upgrade-costs listener is attached.
    /// </summary>
    public void RemoveWeaponUpgradeCostsStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponUpgradeCostsStateListener);
    }

    /// <summary>
    /// Reads the weapon-parts cost component, which holds a single amount. It throws when the
    /// component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsComponent weaponUpgradeCostsWeaponParts { get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsComponent)GetComponent(UIComponentsLookup.WeaponUpgradeCostsWeaponParts); } }
    public bool hasWeaponUpgradeCostsWeaponParts { get { return HasComponent(UIComponentsLookup.WeaponUpgradeCostsWeaponParts); } }

    /// <summary>
    /// Throws if the component is already present. The amount is stored unchecked, so zero,
    /// negative and large values all pass through.
    /// </summary>
    public void AddWeaponUpgradeCostsWeaponParts(int newAmount) {
        var index = UIComponentsLookup.WeaponUpgradeCostsWeaponParts;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsComponent));
        component.amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing, otherwise replaces it. For example, starting with amount 2,
    /// ReplaceWeaponUpgradeCostsWeaponParts(2) still installs a new instance rather than skipping
    /// the update.
    /// </summary>
    public void ReplaceWeaponUpgradeCostsWeaponParts(int newAmount) {
        var index = UIComponentsLookup.WeaponUpgradeCostsWeaponParts;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsComponent));
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the weapon-parts cost is not present on this entity.
    /// </summary>
    public void RemoveWeaponUpgradeCostsWeaponParts() {
        RemoveComponent(UIComponentsLookup.WeaponUpgradeCostsWeaponParts);
    }

    /// <summary>
    /// Returns the listener tied to the weapon-parts cost. Its target is a UIEntityId, as with the
    /// current-weapon-parts listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsStateListenerComponent weaponUpgradeCostsWeaponPartsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsStateListenerComponent)GetComponent(UIComponentsLookup.WeaponUpgradeCostsWeaponPartsStateListener); } }
    public bool hasWeaponUpgradeCostsWeaponPartsStateListener { get { return HasComponent(UIComponentsLookup.WeaponUpgradeCostsWeaponPartsStateListener); } }

    /// <summary>
    /// Takes a UIEntityId target, matching the other weapon-parts listener and not the CoreEntityId
    /// used by the costs listener above.
    /// </summary>
    public void AddWeaponUpgradeCostsWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponUpgradeCostsWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.WeaponUpgradeCostsWeaponPartsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call whether or not a weapon-parts listener exists. The previous instance, if any,
    /// goes back to the pool.
    /// </summary>
    public void ReplaceWeaponUpgradeCostsWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponUpgradeCostsWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.WeaponUpgradeCostsWeaponPartsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeaponUpgradeCostsWeaponPartsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if this listener is not attached.
    /// </summary>
    public void RemoveWeaponUpgradeCostsWeaponPartsStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponUpgradeCostsWeaponPartsStateListener);
    }

    /// <summary>
    /// Returns the weather listener, whose target is a CoreEntityId. It throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeatherStateListenerComponent weatherStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WeatherStateListenerComponent)GetComponent(UIComponentsLookup.WeatherStateListener); } }
    public bool hasWeatherStateListener { get { return HasComponent(UIComponentsLookup.WeatherStateListener); } }

    /// <summary>
    /// Add throws on a duplicate, so an entity holds at most one weather listener and therefore one
    /// target at a time.
    /// </summary>
    public void AddWeatherStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeatherStateListener newListener) {
        var index = UIComponentsLookup.WeatherStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeatherStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeatherStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Re-targets or swaps the weather listener in one call, whether or not one was already
    /// attached.
    /// </summary>
    public void ReplaceWeatherStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeatherStateListener newListener) {
        var index = UIComponentsLookup.WeatherStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WeatherStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WeatherStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no weather listener is present.
    /// </summary>
    public void RemoveWeatherStateListener() {
        RemoveComponent(UIComponentsLookup.WeatherStateListener);
    }

    /// <summary>
    /// A flag with no data. Presence of the WindowOpen component is the true state, and there is no
    /// field behind this property.
    /// </summary>
    public bool isWindowOpen {
        get { return HasComponent(UIComponentsLookup.WindowOpen); }
        set {
            // Acting only on a change keeps repeated sets harmless. Setting true twice adds once
            // and then does nothing, and setting false when already false skips RemoveComponent,
            // which would otherwise throw.
            if (value != isWindowOpen) {
                if (value) {
                    // Adds the instance held in windowOpenComponent instead of calling
                    // CreateComponent, since the flag carries no values to fill in.
                    AddComponent(UIComponentsLookup.WindowOpen, windowOpenComponent);
                } else {
                    // Reached only when the flag is currently set, so the component is known to be
                    // present here.
                    RemoveComponent(UIComponentsLookup.WindowOpen);
                }
            }
        }
    }

    /// <summary>
    /// Holds only a listener and no target id, unlike the targeted listeners above.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WindowOpenUniqueStateListenerComponent windowOpenUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WindowOpenUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WindowOpenUniqueStateListener); } }
    public bool hasWindowOpenUniqueStateListener { get { return HasComponent(UIComponentsLookup.WindowOpenUniqueStateListener); } }

    /// <summary>
    /// Takes just the listener. Add throws if one is already attached, so use Replace to swap it.
    /// </summary>
    public void AddWindowOpenUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWindowOpenUniqueStateListener newListener) {
        var index = UIComponentsLookup.WindowOpenUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WindowOpenUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WindowOpenUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Installs a new instance with the given listener, adding it when none is present.
    /// </summary>
    public void ReplaceWindowOpenUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWindowOpenUniqueStateListener newListener) {
        var index = UIComponentsLookup.WindowOpenUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WindowOpenUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WindowOpenUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the window-open listener is absent.
    /// </summary>
    public void RemoveWindowOpenUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WindowOpenUniqueStateListener);
    }

    /// <summary>
    /// Returns the win-group listener component, which has a listener field and no target id. It
    /// throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WinGroupEventListenerComponent winGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WinGroupEventListenerComponent)GetComponent(UIComponentsLookup.WinGroupEventListener); } }
    public bool hasWinGroupEventListener { get { return HasComponent(UIComponentsLookup.WinGroupEventListener); } }

    /// <summary>
    /// Only one such component fits per entity, and a second Add throws.
    /// </summary>
    public void AddWinGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IWinGroupEventListener newListener) {
        var index = UIComponentsLookup.WinGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WinGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WinGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the listener in place, or adds it if missing.
    /// </summary>
    public void ReplaceWinGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IWinGroupEventListener newListener) {
        var index = UIComponentsLookup.WinGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WinGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WinGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the win-group listener is not attached.
    /// </summary>
    public void RemoveWinGroupEventListener() {
        RemoveComponent(UIComponentsLookup.WinGroupEventListener);
    }

    /// <summary>
    /// This listener's target is a MetaEntityId, the only use of that id type in this file.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WinnerOfMapStateListenerComponent winnerOfMapStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WinnerOfMapStateListenerComponent)GetComponent(UIComponentsLookup.WinnerOfMapStateListener); } }
    public bool hasWinnerOfMapStateListener { get { return HasComponent(UIComponentsLookup.WinnerOfMapStateListener); } }

    /// <summary>
    /// Stores a MetaEntityId target together with the listener. Add throws if a winner-of-map
    /// listener is already attached.
    /// </summary>
    public void AddWinnerOfMapStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWinnerOfMapStateListener newListener) {
        var index = UIComponentsLookup.WinnerOfMapStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WinnerOfMapStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WinnerOfMapStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same MetaEntityId target as Add, but accepted whether or not a listener is present.
    /// </summary>
    public void ReplaceWinnerOfMapStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWinnerOfMapStateListener newListener) {
        var index = UIComponentsLookup.WinnerOfMapStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WinnerOfMapStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WinnerOfMapStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no winner-of-map listener is attached.
    /// </summary>
    public void RemoveWinnerOfMapStateListener() {
        RemoveComponent(UIComponentsLookup.WinnerOfMapStateListener);
    }

    /// <summary>
    /// Holds a listener with no target id. The getter throws when the component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WinUniqueStateListenerComponent winUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WinUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WinUniqueStateListener); } }
    public bool hasWinUniqueStateListener { get { return HasComponent(UIComponentsLookup.WinUniqueStateListener); } }

    /// <summary>
    /// Add throws on a duplicate, so check hasWinUniqueStateListener or use Replace.
    /// </summary>
    public void AddWinUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWinUniqueStateListener newListener) {
        var index = UIComponentsLookup.WinUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WinUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WinUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Assigns the listener on a possibly recycled instance before swapping it in.
    /// </summary>
    public void ReplaceWinUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWinUniqueStateListener newListener) {
        var index = UIComponentsLookup.WinUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WinUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WinUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is missing.
    /// </summary>
    public void RemoveWinUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WinUniqueStateListener);
    }

    /// <summary>
    /// Returns the wire listener, whose target is a CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WireStateListenerComponent wireStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WireStateListenerComponent)GetComponent(UIComponentsLookup.WireStateListener); } }
    public bool hasWireStateListener { get { return HasComponent(UIComponentsLookup.WireStateListener); } }

    /// <summary>
    /// Sets the CoreEntityId target and the listener. Add throws if a wire listener already exists.
    /// </summary>
    public void AddWireStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWireStateListener newListener) {
        var index = UIComponentsLookup.WireStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WireStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WireStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Re-targets or replaces the wire listener, whether or not one was attached.
    /// </summary>
    public void ReplaceWireStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWireStateListener newListener) {
        var index = UIComponentsLookup.WireStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WireStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WireStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no wire listener is present.
    /// </summary>
    public void RemoveWireStateListener() {
        RemoveComponent(UIComponentsLookup.WireStateListener);
    }

    /// <summary>
    /// A second data-less flag that behaves like isWindowOpen. It reads true exactly when the
    /// WithBackendConnected component is attached.
    /// </summary>
    public bool isWithBackendConnected {
        get { return HasComponent(UIComponentsLookup.WithBackendConnected); }
        set {
            // The comparison makes the setter idempotent. Assigning false to an entity without the
            // flag does nothing instead of throwing from RemoveComponent.
            if (value != isWithBackendConnected) {
                if (value) {
                    // Attaches the instance held in withBackendConnectedComponent directly, with
                    // no CreateComponent step, because the flag has no fields.
                    AddComponent(UIComponentsLookup.WithBackendConnected, withBackendConnectedComponent);
                } else {
                    // Runs only when the flag was set, so the remove cannot fail for absence.
                    RemoveComponent(UIComponentsLookup.WithBackendConnected);
                }
            }
        }
    }

    /// <summary>
    /// Holds only a listener for the backend-connected state, with no target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WithBackendConnectedUniqueStateListenerComponent withBackendConnectedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WithBackendConnectedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WithBackendConnectedUniqueStateListener); } }
    public bool hasWithBackendConnectedUniqueStateListener { get { return HasComponent(UIComponentsLookup.WithBackendConnectedUniqueStateListener); } }

    /// <summary>
    /// Throws if the entity already carries this listener.
    /// </summary>
    public void AddWithBackendConnectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWithBackendConnectedUniqueStateListener newListener) {
        var index = UIComponentsLookup.WithBackendConnectedUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WithBackendConnectedUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WithBackendConnectedUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the backend-connected listener in one call.
    /// </summary>
    public void ReplaceWithBackendConnectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWithBackendConnectedUniqueStateListener newListener) {
        var index = UIComponentsLookup.WithBackendConnectedUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WithBackendConnectedUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WithBackendConnectedUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the listener is not attached.
    /// </summary>
    public void RemoveWithBackendConnectedUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WithBackendConnectedUniqueStateListener);
    }

    /// <summary>
    /// Returns the wood listener, whose target is a CoreEntityId. It throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WoodStateListenerComponent woodStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WoodStateListenerComponent)GetComponent(UIComponentsLookup.WoodStateListener); } }
    public bool hasWoodStateListener { get { return HasComponent(UIComponentsLookup.WoodStateListener); } }

    /// <summary>
    /// Stores the target and listener on a fresh or pooled instance. Add fails if a wood listener
    /// is already present.
    /// </summary>
    public void AddWoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWoodStateListener newListener) {
        var index = UIComponentsLookup.WoodStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WoodStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WoodStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of Add when a wood listener may already exist.
    /// </summary>
    public void ReplaceWoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWoodStateListener newListener) {
        var index = UIComponentsLookup.WoodStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WoodStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WoodStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no wood listener is attached.
    /// </summary>
    public void RemoveWoodStateListener() {
        RemoveComponent(UIComponentsLookup.WoodStateListener);
    }

    /// <summary>
    /// Returns the component holding the map id for the world map UI. It throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent worldmapUI { get { return (TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent)GetComponent(UIComponentsLookup.WorldmapUI); } }
    public bool hasWorldmapUI { get { return HasComponent(UIComponentsLookup.WorldmapUI); } }

    /// <summary>
    /// The single field is a MapId. Add throws if the entity already has a world map UI component.
    /// </summary>
    public void AddWorldmapUI(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = UIComponentsLookup.WorldmapUI;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent));
        // Assigned on every call because a pooled instance may still hold an earlier map id.
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switches the entity to another map id, adding the component when it is missing. The replaced
    /// instance returns to the pool.
    /// </summary>
    public void ReplaceWorldmapUI(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = UIComponentsLookup.WorldmapUI;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent));
        component.mapId = newMapId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no world map UI component is attached.
    /// </summary>
    public void RemoveWorldmapUI() {
        RemoveComponent(UIComponentsLookup.WorldmapUI);
    }

    /// <summary>
    /// Listener-only component for the world map UI, with no target id. The getter throws when
    /// absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WorldmapUIUniqueStateListenerComponent worldmapUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.WorldmapUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WorldmapUIUniqueStateListener); } }
    public bool hasWorldmapUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.WorldmapUIUniqueStateListener); } }

    /// <summary>
    /// Takes only the listener. A second Add on the same entity throws.
    /// </summary>
    public void AddWorldmapUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWorldmapUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.WorldmapUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WorldmapUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WorldmapUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the listener in, or adds it when absent.
    /// </summary>
    public void ReplaceWorldmapUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWorldmapUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.WorldmapUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.WorldmapUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.WorldmapUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the world map UI listener is not attached.
    /// </summary>
    public void RemoveWorldmapUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WorldmapUIUniqueStateListener);
    }
}
