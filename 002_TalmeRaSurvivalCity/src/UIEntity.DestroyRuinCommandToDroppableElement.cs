/*
 * Gives the UI entity typed accessors for a run of Entitas components, covering ruin destruction,
 * weapon dismantling, drag-and-drop info and a set of listener holders. A component with data gets
 * a getter that casts GetComponent, a has-flag and Add/Replace/Remove methods. A component without
 * data is exposed as a single bool property. Every Add and Replace asks CreateComponent for an
 * instance at that component's index in UIComponentsLookup, writes every field, then passes it to
 * AddComponent or ReplaceComponent. Add expects the component to be absent and Remove expects it
 * present, while Replace works either way.
 */
using TalmeRa.SurvivalCity.SVShared;


public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// ReplaceComponent attaches the component when the entity has none and swaps it otherwise, so
    /// this works as a first call as well as a change of listener. A new instance is filled and
    /// handed over instead of editing the one already attached, so Entitas sees a real replacement.
    /// </summary>
    public void ReplaceDestroyRuinCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.DestroyRuinCommandGroupEventListener;
        // CreateComponent can hand back a pooled instance from earlier use, so its listener field
        // is stale until the next line overwrites it.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when the entity lacks this component, so guard the call wherever the listener
    /// may never have been set.
    /// </summary>
    public void RemoveDestroyRuinCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.DestroyRuinCommandGroupEventListener);
    }

    /// <summary>
    /// The getter does no presence check of its own; GetComponent throws when DestroyRuinInfo is
    /// absent, so test hasDestroyRuinInfo first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent destroyRuinInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent)GetComponent(UIComponentsLookup.DestroyRuinInfo); } }

    public bool hasDestroyRuinInfo { get { return HasComponent(UIComponentsLookup.DestroyRuinInfo); } }

    /// <summary>
    /// Carries the building id and template id of the ruin as one component. AddComponent throws if
    /// DestroyRuinInfo is already attached; use ReplaceDestroyRuinInfo when it may exist.
    /// </summary>
    public void AddDestroyRuinInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = UIComponentsLookup.DestroyRuinInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent>(index);
        // Both fields are assigned on every call because a pooled instance may still hold a
        // previous ruin's ids.
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// If the entity holds building A and this is called with building B and template T, a new
    /// instance holding B and T is attached, rather than A's instance being edited in place. When
    /// no DestroyRuinInfo exists yet, the same call simply adds one.
    /// </summary>
    public void ReplaceDestroyRuinInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = UIComponentsLookup.DestroyRuinInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent>(index);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when DestroyRuinInfo is absent; hasDestroyRuinInfo tells whether the call is valid.
    /// </summary>
    public void RemoveDestroyRuinInfo() {
        RemoveComponent(UIComponentsLookup.DestroyRuinInfo);
    }

    /// <summary>
    /// The presence of the DestroyRuinUI component is the whole state, so reading the flag is just
    /// HasComponent.
    /// </summary>
    public bool isDestroyRuinUI {
        get { return HasComponent(UIComponentsLookup.DestroyRuinUI); }
        set {
            // Comparing with the current state first turns repeated assignments into no-ops.
            // Setting true twice never reaches AddComponent, which throws on a duplicate, and
            // setting false on an absent flag never reaches RemoveComponent, which throws too.
            if (value != isDestroyRuinUI) {
                if (value) {
                    // No pooled instance is created here; the instance held in
                    // destroyRuinUIComponent is attached each time the flag turns on.
                    AddComponent(UIComponentsLookup.DestroyRuinUI, destroyRuinUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DestroyRuinUI);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent throws when this listener component is absent, so check
    /// hasDestroyRuinUIUniqueStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent destroyRuinUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DestroyRuinUIUniqueStateListener); } }

    public bool hasDestroyRuinUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.DestroyRuinUIUniqueStateListener); } }

    /// <summary>
    /// The listener is stored as given; nothing here rejects a null newListener. AddComponent
    /// throws if a listener of this kind is already attached.
    /// </summary>
    public void AddDestroyRuinUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.DestroyRuinUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of the Add method when a listener might already be present; it adds or
    /// swaps as needed.
    /// </summary>
    public void ReplaceDestroyRuinUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.DestroyRuinUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DestroyRuinUIUniqueStateListener is attached.
    /// </summary>
    public void RemoveDestroyRuinUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.DestroyRuinUIUniqueStateListener);
    }

    /// <summary>
    /// Unlike the plain listener components above, this one also carries a targetEntityId of type
    /// CoreEntityId next to the listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent destroyStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent)GetComponent(UIComponentsLookup.DestroyStateListener); } }

    public bool hasDestroyStateListener { get { return HasComponent(UIComponentsLookup.DestroyStateListener); } }

    /// <summary>
    /// Both the target id and the listener are written, because a pooled instance may carry the
    /// pair from an earlier use.
    /// </summary>
    public void AddDestroyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDestroyStateListener newListener) {
        var index = UIComponentsLookup.DestroyStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing only the target still needs the listener passed again, since the replacement is
    /// built from both arguments with no field copied from the old component.
    /// </summary>
    public void ReplaceDestroyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDestroyStateListener newListener) {
        var index = UIComponentsLookup.DestroyStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DestroyStateListener.
    /// </summary>
    public void RemoveDestroyStateListener() {
        RemoveComponent(UIComponentsLookup.DestroyStateListener);
    }

    /// <summary>
    /// GetComponent throws when DetectionRangeEventListener is absent; read
    /// hasDetectionRangeEventListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent detectionRangeEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent)GetComponent(UIComponentsLookup.DetectionRangeEventListener); } }

    public bool hasDetectionRangeEventListener { get { return HasComponent(UIComponentsLookup.DetectionRangeEventListener); } }

    /// <summary>
    /// AddComponent throws on a second add of this listener; ReplaceDetectionRangeEventListener
    /// covers the case where one may exist.
    /// </summary>
    public void AddDetectionRangeEventListener(TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeEventListener newListener) {
        var index = UIComponentsLookup.DetectionRangeEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing, otherwise replaces it with a new instance holding
    /// newListener.
    /// </summary>
    public void ReplaceDetectionRangeEventListener(TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeEventListener newListener) {
        var index = UIComponentsLookup.DetectionRangeEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DetectionRangeEventListener.
    /// </summary>
    public void RemoveDetectionRangeEventListener() {
        RemoveComponent(UIComponentsLookup.DetectionRangeEventListener);
    }

    /// <summary>
    /// Like DestroyStateListener, this pairs the listener with a CoreEntityId target; the getter
    /// throws if the component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent detectionRangeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent)GetComponent(UIComponentsLookup.DetectionRangeStateListener); } }

    public bool hasDetectionRangeStateListener { get { return HasComponent(UIComponentsLookup.DetectionRangeStateListener); } }

    /// <summary>
    /// Throws if the entity already has a DetectionRangeStateListener; the target id and the
    /// listener are both set on the new instance.
    /// </summary>
    public void AddDetectionRangeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeStateListener newListener) {
        var index = UIComponentsLookup.DetectionRangeStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The target and listener are replaced together; to keep the old target, pass the value read
    /// from detectionRangeStateListener.targetEntityId.
    /// </summary>
    public void ReplaceDetectionRangeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeStateListener newListener) {
        var index = UIComponentsLookup.DetectionRangeStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DetectionRangeStateListener is attached.
    /// </summary>
    public void RemoveDetectionRangeStateListener() {
        RemoveComponent(UIComponentsLookup.DetectionRangeStateListener);
    }

    /// <summary>
    /// GetComponent throws when DiscoveredUnitGroupEventListener is absent, so read
    /// hasDiscoveredUnitGroupEventListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent discoveredUnitGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent)GetComponent(UIComponentsLookup.DiscoveredUnitGroupEventListener); } }

    public bool hasDiscoveredUnitGroupEventListener { get { return HasComponent(UIComponentsLookup.DiscoveredUnitGroupEventListener); } }

    /// <summary>
    /// AddComponent throws if this listener is already attached.
    /// </summary>
    public void AddDiscoveredUnitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDiscoveredUnitGroupEventListener newListener) {
        var index = UIComponentsLookup.DiscoveredUnitGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a listener of this kind is attached; ReplaceComponent adds it when it
    /// is missing.
    /// </summary>
    public void ReplaceDiscoveredUnitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDiscoveredUnitGroupEventListener newListener) {
        var index = UIComponentsLookup.DiscoveredUnitGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DiscoveredUnitGroupEventListener.
    /// </summary>
    public void RemoveDiscoveredUnitGroupEventListener() {
        RemoveComponent(UIComponentsLookup.DiscoveredUnitGroupEventListener);
    }

    /// <summary>
    /// GetComponent throws when this listener component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent dismantleWeaponCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.DismantleWeaponCommandGroupEventListener); } }

    public bool hasDismantleWeaponCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.DismantleWeaponCommandGroupEventListener); } }

    /// <summary>
    /// AddComponent throws if a DismantleWeaponCommandGroupEventListener is already present.
    /// </summary>
    public void AddDismantleWeaponCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.DismantleWeaponCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the listener if missing, otherwise attaches a new instance holding newListener in place
    /// of the old one.
    /// </summary>
    public void ReplaceDismantleWeaponCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.DismantleWeaponCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DismantleWeaponCommandGroupEventListener is attached.
    /// </summary>
    public void RemoveDismantleWeaponCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.DismantleWeaponCommandGroupEventListener);
    }

    /// <summary>
    /// Holds only the WeaponId of the weapon to dismantle; GetComponent throws when
    /// DismantleWeaponInfo is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent dismantleWeaponInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent)GetComponent(UIComponentsLookup.DismantleWeaponInfo); } }

    public bool hasDismantleWeaponInfo { get { return HasComponent(UIComponentsLookup.DismantleWeaponInfo); } }

    /// <summary>
    /// AddComponent throws if DismantleWeaponInfo is already attached; call
    /// ReplaceDismantleWeaponInfo to point at a different weapon.
    /// </summary>
    public void AddDismantleWeaponInfo(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = UIComponentsLookup.DismantleWeaponInfo;
        // The weaponId field is overwritten on the next line because a pooled instance may still
        // name a weapon from an earlier use.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent>(index);
        component.weaponId = newWeaponId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches DismantleWeaponInfo if missing, otherwise replaces it with a new instance naming
    /// newWeaponId.
    /// </summary>
    public void ReplaceDismantleWeaponInfo(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = UIComponentsLookup.DismantleWeaponInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent>(index);
        component.weaponId = newWeaponId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DismantleWeaponInfo.
    /// </summary>
    public void RemoveDismantleWeaponInfo() {
        RemoveComponent(UIComponentsLookup.DismantleWeaponInfo);
    }

    /// <summary>
    /// GetComponent throws when this response listener component is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent dismantleWeaponResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.DismantleWeaponResponseCommandGroupEventListener); } }

    public bool hasDismantleWeaponResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.DismantleWeaponResponseCommandGroupEventListener); } }

    /// <summary>
    /// AddComponent throws if a DismantleWeaponResponseCommandGroupEventListener is already
    /// attached.
    /// </summary>
    public void AddDismantleWeaponResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.DismantleWeaponResponseCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call with or without an existing listener of this kind; the component is added or
    /// swapped.
    /// </summary>
    public void ReplaceDismantleWeaponResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.DismantleWeaponResponseCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DismantleWeaponResponseCommandGroupEventListener is attached.
    /// </summary>
    public void RemoveDismantleWeaponResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.DismantleWeaponResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Presence of DismantleWeaponUI is the whole state; it works like isDestroyRuinUI.
    /// </summary>
    public bool isDismantleWeaponUI {
        get { return HasComponent(UIComponentsLookup.DismantleWeaponUI); }
        set {
            // The state check keeps a repeated true or false from reaching AddComponent or
            // RemoveComponent, both of which throw on a mismatched state.
            if (value != isDismantleWeaponUI) {
                if (value) {
                    // The instance held in dismantleWeaponUIComponent is attached each time rather
                    // than a new one from CreateComponent.
                    AddComponent(UIComponentsLookup.DismantleWeaponUI, dismantleWeaponUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DismantleWeaponUI);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent throws when DismantleWeaponUIUniqueStateListener is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent dismantleWeaponUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DismantleWeaponUIUniqueStateListener); } }

    public bool hasDismantleWeaponUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.DismantleWeaponUIUniqueStateListener); } }

    /// <summary>
    /// AddComponent throws if a listener of this kind is already present; a null newListener is
    /// stored without a check.
    /// </summary>
    public void AddDismantleWeaponUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.DismantleWeaponUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the listener as needed.
    /// </summary>
    public void ReplaceDismantleWeaponUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.DismantleWeaponUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DismantleWeaponUIUniqueStateListener.
    /// </summary>
    public void RemoveDismantleWeaponUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.DismantleWeaponUIUniqueStateListener);
    }

    /// <summary>
    /// Its target is a MetaEntityId, not the CoreEntityId used by the destroy and detection-range
    /// state listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent displayNameStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent)GetComponent(UIComponentsLookup.DisplayNameStateListener); } }

    public bool hasDisplayNameStateListener { get { return HasComponent(UIComponentsLookup.DisplayNameStateListener); } }

    /// <summary>
    /// Throws if a DisplayNameStateListener is already attached; both target and listener are
    /// written on the new instance.
    /// </summary>
    public void AddDisplayNameStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDisplayNameStateListener newListener) {
        var index = UIComponentsLookup.DisplayNameStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values are replaced together, so the current listener must be passed again when only
    /// the target changes.
    /// </summary>
    public void ReplaceDisplayNameStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDisplayNameStateListener newListener) {
        var index = UIComponentsLookup.DisplayNameStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DisplayNameStateListener is attached.
    /// </summary>
    public void RemoveDisplayNameStateListener() {
        RemoveComponent(UIComponentsLookup.DisplayNameStateListener);
    }

    /// <summary>
    /// Presence of DontCancelPurchaseBuildingOnWindowOpenInfo is the whole state.
    /// </summary>
    public bool isDontCancelPurchaseBuildingOnWindowOpenInfo {
        get { return HasComponent(UIComponentsLookup.DontCancelPurchaseBuildingOnWindowOpenInfo); }
        set {
            // Setting the value it already holds does nothing, which keeps AddComponent and
            // RemoveComponent from throwing on a duplicate or a missing component.
            if (value != isDontCancelPurchaseBuildingOnWindowOpenInfo) {
                if (value) {
                    // The instance held in dontCancelPurchaseBuildingOnWindowOpenInfoComponent is
                    // attached, not a pooled one.
                    AddComponent(UIComponentsLookup.DontCancelPurchaseBuildingOnWindowOpenInfo, dontCancelPurchaseBuildingOnWindowOpenInfoComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DontCancelPurchaseBuildingOnWindowOpenInfo);
                }
            }
        }
    }

    /// <summary>
    /// Holds a CoreEntityId for the dragged or dropped item; GetComponent throws when
    /// DragDroppableCoreInfo is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent dragDroppableCoreInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent)GetComponent(UIComponentsLookup.DragDroppableCoreInfo); } }

    public bool hasDragDroppableCoreInfo { get { return HasComponent(UIComponentsLookup.DragDroppableCoreInfo); } }

    /// <summary>
    /// AddComponent throws if DragDroppableCoreInfo is already attached.
    /// </summary>
    public void AddDragDroppableCoreInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.DragDroppableCoreInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing, or replaces it with a new instance holding newCoreEntityId.
    /// </summary>
    public void ReplaceDragDroppableCoreInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.DragDroppableCoreInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DragDroppableCoreInfo.
    /// </summary>
    public void RemoveDragDroppableCoreInfo() {
        RemoveComponent(UIComponentsLookup.DragDroppableCoreInfo);
    }

    /// <summary>
    /// The target of this listener is a UIEntityId, so it refers to another UI entity rather than
    /// to a core or meta entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent dragDroppableCoreInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent)GetComponent(UIComponentsLookup.DragDroppableCoreInfoStateListener); } }

    public bool hasDragDroppableCoreInfoStateListener { get { return HasComponent(UIComponentsLookup.DragDroppableCoreInfoStateListener); } }

    /// <summary>
    /// Throws if DragDroppableCoreInfoStateListener is already present; both the target and the
    /// listener are written.
    /// </summary>
    public void AddDragDroppableCoreInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableCoreInfoStateListener newListener) {
        var index = UIComponentsLookup.DragDroppableCoreInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The target and listener are swapped together; pass both even when only one of them changes.
    /// </summary>
    public void ReplaceDragDroppableCoreInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableCoreInfoStateListener newListener) {
        var index = UIComponentsLookup.DragDroppableCoreInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DragDroppableCoreInfoStateListener is attached.
    /// </summary>
    public void RemoveDragDroppableCoreInfoStateListener() {
        RemoveComponent(UIComponentsLookup.DragDroppableCoreInfoStateListener);
    }

    /// <summary>
    /// Presence of DragDroppableInfo is the whole state of this flag.
    /// </summary>
    public bool isDragDroppableInfo {
        get { return HasComponent(UIComponentsLookup.DragDroppableInfo); }
        set {
            // Assigning the current value is a no-op, which avoids the exceptions AddComponent and
            // RemoveComponent raise on a mismatched state.
            if (value != isDragDroppableInfo) {
                if (value) {
                    AddComponent(UIComponentsLookup.DragDroppableInfo, dragDroppableInfoComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DragDroppableInfo);
                }
            }
        }
    }

    /// <summary>
    /// Independent of isDragDroppableInfo: these accessors let either flag be set without the
    /// other, and clearing one leaves the other as it was.
    /// </summary>
    public bool isDragDroppableInfoSelected {
        get { return HasComponent(UIComponentsLookup.DragDroppableInfoSelected); }
        set {
            // The same state guard as the other flags, so toggling to an unchanged value does
            // nothing.
            if (value != isDragDroppableInfoSelected) {
                if (value) {
                    // The instance held in dragDroppableInfoSelectedComponent is attached each
                    // time the flag turns on.
                    AddComponent(UIComponentsLookup.DragDroppableInfoSelected, dragDroppableInfoSelectedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.DragDroppableInfoSelected);
                }
            }
        }
    }

    /// <summary>
    /// GetComponent throws when DragDroppableInfoSelectedUniqueStateListener is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent dragDroppableInfoSelectedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DragDroppableInfoSelectedUniqueStateListener); } }

    public bool hasDragDroppableInfoSelectedUniqueStateListener { get { return HasComponent(UIComponentsLookup.DragDroppableInfoSelectedUniqueStateListener); } }

    /// <summary>
    /// AddComponent throws if a listener of this kind is already attached.
    /// </summary>
    public void AddDragDroppableInfoSelectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDragDroppableInfoSelectedUniqueStateListener newListener) {
        var index = UIComponentsLookup.DragDroppableInfoSelectedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the listener when none exists, otherwise attaches a new instance in place of the old
    /// one.
    /// </summary>
    public void ReplaceDragDroppableInfoSelectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDragDroppableInfoSelectedUniqueStateListener newListener) {
        var index = UIComponentsLookup.DragDroppableInfoSelectedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DragDroppableInfoSelectedUniqueStateListener.
    /// </summary>
    public void RemoveDragDroppableInfoSelectedUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.DragDroppableInfoSelectedUniqueStateListener);
    }

    /// <summary>
    /// The MetaEntityId counterpart of dragDroppableCoreInfo; GetComponent throws when
    /// DragDroppableMetaInfo is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent dragDroppableMetaInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent)GetComponent(UIComponentsLookup.DragDroppableMetaInfo); } }

    public bool hasDragDroppableMetaInfo { get { return HasComponent(UIComponentsLookup.DragDroppableMetaInfo); } }

    /// <summary>
    /// AddComponent throws if DragDroppableMetaInfo is already present; the core and meta info
    /// components are separate, so an entity may hold either or both.
    /// </summary>
    public void AddDragDroppableMetaInfo(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMetaEntityId) {
        var index = UIComponentsLookup.DragDroppableMetaInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent>(index);
        component.metaEntityId = newMetaEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the component with a new instance holding newMetaEntityId.
    /// </summary>
    public void ReplaceDragDroppableMetaInfo(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMetaEntityId) {
        var index = UIComponentsLookup.DragDroppableMetaInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent>(index);
        component.metaEntityId = newMetaEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DragDroppableMetaInfo is attached.
    /// </summary>
    public void RemoveDragDroppableMetaInfo() {
        RemoveComponent(UIComponentsLookup.DragDroppableMetaInfo);
    }

    /// <summary>
    /// Like the core-info state listener, the target is a UIEntityId naming another UI entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent dragDroppableMetaInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent)GetComponent(UIComponentsLookup.DragDroppableMetaInfoStateListener); } }

    public bool hasDragDroppableMetaInfoStateListener { get { return HasComponent(UIComponentsLookup.DragDroppableMetaInfoStateListener); } }

    /// <summary>
    /// Throws if DragDroppableMetaInfoStateListener already exists; both the target and the
    /// listener are written on the new instance.
    /// </summary>
    public void AddDragDroppableMetaInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableMetaInfoStateListener newListener) {
        var index = UIComponentsLookup.DragDroppableMetaInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The target and listener are replaced together, with nothing carried over from the old
    /// component.
    /// </summary>
    public void ReplaceDragDroppableMetaInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableMetaInfoStateListener newListener) {
        var index = UIComponentsLookup.DragDroppableMetaInfoStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DragDroppableMetaInfoStateListener.
    /// </summary>
    public void RemoveDragDroppableMetaInfoStateListener() {
        RemoveComponent(UIComponentsLookup.DragDroppableMetaInfoStateListener);
    }

    /// <summary>
    /// spotId is a plain int; GetComponent throws when DraggedSurvivorSpot is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent draggedSurvivorSpot { get { return (TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent)GetComponent(UIComponentsLookup.DraggedSurvivorSpot); } }

    public bool hasDraggedSurvivorSpot { get { return HasComponent(UIComponentsLookup.DraggedSurvivorSpot); } }

    /// <summary>
    /// Any int is stored as given, zero and negative values included; no range is checked here.
    /// AddComponent throws if DraggedSurvivorSpot is already attached.
    /// </summary>
    public void AddDraggedSurvivorSpot(int newSpotId) {
        var index = UIComponentsLookup.DraggedSurvivorSpot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this while a drag moves between spots: the component is added the first time and
    /// replaced on later calls, for example 3 and then 5.
    /// </summary>
    public void ReplaceDraggedSurvivorSpot(int newSpotId) {
        var index = UIComponentsLookup.DraggedSurvivorSpot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no DraggedSurvivorSpot is attached.
    /// </summary>
    public void RemoveDraggedSurvivorSpot() {
        RemoveComponent(UIComponentsLookup.DraggedSurvivorSpot);
    }

    /// <summary>
    /// Holds a UIEntityId in uiEntityId; GetComponent throws when DroppableElement is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent droppableElement { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent)GetComponent(UIComponentsLookup.DroppableElement); } }

    public bool hasDroppableElement { get { return HasComponent(UIComponentsLookup.DroppableElement); } }

    /// <summary>
    /// AddComponent throws if DroppableElement is already attached; use ReplaceDroppableElement to
    /// retarget it.
    /// </summary>
    public void AddDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = UIComponentsLookup.DroppableElement;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent>(index);
        component.uiEntityId = newUiEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing, or attaches a new instance with newUiEntityId in place of the
    /// old one.
    /// </summary>
    public void ReplaceDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = UIComponentsLookup.DroppableElement;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent>(index);
        component.uiEntityId = newUiEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no DroppableElement.
    /// </summary>
    public void RemoveDroppableElement() {
        RemoveComponent(UIComponentsLookup.DroppableElement);
    }

    /// <summary>
    /// GetComponent throws when DroppableElementEventListener is absent, so check
    /// hasDroppableElementEventListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent droppableElementEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent)GetComponent(UIComponentsLookup.DroppableElementEventListener); } }

    public bool hasDroppableElementEventListener { get { return HasComponent(UIComponentsLookup.DroppableElementEventListener); } }

    /// <summary>
    /// AddComponent throws if a DroppableElementEventListener is already present; a null
    /// newListener is stored without a check.
    /// </summary>
    public void AddDroppableElementEventListener(TalmeRa.SurvivalCity.Unity.UI.IDroppableElementEventListener newListener) {
        var index = UIComponentsLookup.DroppableElementEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a listener is attached: ReplaceComponent adds the component when
    /// missing and swaps it otherwise.
    /// </summary>
    public void ReplaceDroppableElementEventListener(TalmeRa.SurvivalCity.Unity.UI.IDroppableElementEventListener newListener) {
        var index = UIComponentsLookup.DroppableElementEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }
}
