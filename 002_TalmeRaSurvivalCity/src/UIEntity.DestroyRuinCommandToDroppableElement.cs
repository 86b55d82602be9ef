using TalmeRa.SurvivalCity.SVShared;


public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Replace adds the component when it is absent and swaps it when present, so it can be called
    /// whether or not a listener was registered before. The replaced instance goes back to the
    /// component pool.
    /// </summary>
    public void ReplaceDestroyRuinCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinCommandGroupEventListener newListener) {
        var index = 212;
        // The component comes from the entity's pool for index 212, so it may be a reused
        // instance. Every field is assigned before it is attached, so no stale listener survives
        // from an earlier use.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas, RemoveComponent throws when the component is missing. Check
    /// hasDestroyRuinCommandGroupEventListener first when presence is uncertain.
    /// </summary>
    public void RemoveDestroyRuinCommandGroupEventListener() {
        RemoveComponent(212);
    }

    /// <summary>
    /// GetComponent throws when index 213 is empty, so guard reads with hasDestroyRuinInfo. The
    /// returned object belongs to the entity; change it through ReplaceDestroyRuinInfo so observers
    /// see the change.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent destroyRuinInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent)GetComponent(213); } }

    public bool hasDestroyRuinInfo { get { return HasComponent(213); } }

    /// <summary>
    /// Add throws if the entity already holds index 213. Use ReplaceDestroyRuinInfo to overwrite an
    /// existing value.
    /// </summary>
    public void AddDestroyRuinInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 213;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent>(index);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both ids are written before ReplaceComponent, because the replace notifies observers and
    /// they must see the building and template together.
    /// </summary>
    public void ReplaceDestroyRuinInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 213;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent>(index);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyRuinInfo() {
        RemoveComponent(213);
    }

    /// <summary>
    /// Flag property: a true value means the marker component is present at index 214. It carries
    /// no data, so one shared instance is attached rather than a pooled one.
    /// </summary>
    public bool isDestroyRuinUI {
        get { return HasComponent(214); }
        set {
            // The equality check keeps the setter idempotent. Setting true twice would otherwise
            // call AddComponent on an occupied index and throw, and setting false on an absent
            // flag would call RemoveComponent on an empty one.
            if (value != isDestroyRuinUI) {
                if (value) {
                    // The same marker object is attached to every entity that sets the flag. It
                    // must stay stateless, because a field written on it would show up on all of
                    // them.
                    AddComponent(214, destroyRuinUIComponent);
                } else {
                    RemoveComponent(214);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent destroyRuinUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent)GetComponent(215); } }

    public bool hasDestroyRuinUIUniqueStateListener { get { return HasComponent(215); } }

    public void AddDestroyRuinUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinUIUniqueStateListener newListener) {
        var index = 215;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDestroyRuinUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinUIUniqueStateListener newListener) {
        var index = 215;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyRuinUIUniqueStateListener() {
        RemoveComponent(215);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent destroyStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent)GetComponent(216); } }

    public bool hasDestroyStateListener { get { return HasComponent(216); } }

    /// <summary>
    /// The target id is stored with the listener, so the listener is tied to one core entity's
    /// destroy state. Registering for another target means calling Replace with both values.
    /// </summary>
    public void AddDestroyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDestroyStateListener newListener) {
        var index = 216;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The id and listener are set together so the new target and the new listener never drift
    /// apart between replacements.
    /// </summary>
    public void ReplaceDestroyStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDestroyStateListener newListener) {
        var index = 216;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyStateListener() {
        RemoveComponent(216);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent detectionRangeEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent)GetComponent(217); } }

    public bool hasDetectionRangeEventListener { get { return HasComponent(217); } }

    public void AddDetectionRangeEventListener(TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeEventListener newListener) {
        var index = 217;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDetectionRangeEventListener(TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeEventListener newListener) {
        var index = 217;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDetectionRangeEventListener() {
        RemoveComponent(217);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent detectionRangeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent)GetComponent(218); } }

    public bool hasDetectionRangeStateListener { get { return HasComponent(218); } }

    /// <summary>
    /// The target id names the core entity being watched, not this UI entity; this entity only
    /// hosts the listener.
    /// </summary>
    public void AddDetectionRangeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeStateListener newListener) {
        var index = 218;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDetectionRangeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDetectionRangeStateListener newListener) {
        var index = 218;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DetectionRangeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDetectionRangeStateListener() {
        RemoveComponent(218);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent discoveredUnitGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent)GetComponent(219); } }

    public bool hasDiscoveredUnitGroupEventListener { get { return HasComponent(219); } }

    public void AddDiscoveredUnitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDiscoveredUnitGroupEventListener newListener) {
        var index = 219;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDiscoveredUnitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDiscoveredUnitGroupEventListener newListener) {
        var index = 219;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DiscoveredUnitGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDiscoveredUnitGroupEventListener() {
        RemoveComponent(219);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent dismantleWeaponCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent)GetComponent(220); } }

    public bool hasDismantleWeaponCommandGroupEventListener { get { return HasComponent(220); } }

    public void AddDismantleWeaponCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponCommandGroupEventListener newListener) {
        var index = 220;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDismantleWeaponCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponCommandGroupEventListener newListener) {
        var index = 220;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDismantleWeaponCommandGroupEventListener() {
        RemoveComponent(220);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent dismantleWeaponInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent)GetComponent(221); } }

    public bool hasDismantleWeaponInfo { get { return HasComponent(221); } }

    /// <summary>
    /// Throws if a weapon id is already stored at index 221. Switching to another weapon needs
    /// ReplaceDismantleWeaponInfo.
    /// </summary>
    public void AddDismantleWeaponInfo(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = 221;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent>(index);
        component.weaponId = newWeaponId;
        AddComponent(index, component);
    }

    public void ReplaceDismantleWeaponInfo(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = 221;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent>(index);
        component.weaponId = newWeaponId;
        ReplaceComponent(index, component);
    }

    public void RemoveDismantleWeaponInfo() {
        RemoveComponent(221);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent dismantleWeaponResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent)GetComponent(222); } }

    public bool hasDismantleWeaponResponseCommandGroupEventListener { get { return HasComponent(222); } }

    public void AddDismantleWeaponResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponResponseCommandGroupEventListener newListener) {
        var index = 222;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDismantleWeaponResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponResponseCommandGroupEventListener newListener) {
        var index = 222;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDismantleWeaponResponseCommandGroupEventListener() {
        RemoveComponent(222);
    }

    /// <summary>
    /// Marker flag for index 223. It follows the same pattern as isDestroyRuinUI: the check before
    /// toggling stops double add and double remove from throwing.
    /// </summary>
    public bool isDismantleWeaponUI {
        get { return HasComponent(223); }
        set {
            if (value != isDismantleWeaponUI) {
                if (value) {
                    AddComponent(223, dismantleWeaponUIComponent);
                } else {
                    RemoveComponent(223);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent dismantleWeaponUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent)GetComponent(224); } }

    public bool hasDismantleWeaponUIUniqueStateListener { get { return HasComponent(224); } }

    public void AddDismantleWeaponUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponUIUniqueStateListener newListener) {
        var index = 224;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDismantleWeaponUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDismantleWeaponUIUniqueStateListener newListener) {
        var index = 224;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDismantleWeaponUIUniqueStateListener() {
        RemoveComponent(224);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent displayNameStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent)GetComponent(225); } }

    public bool hasDisplayNameStateListener { get { return HasComponent(225); } }

    /// <summary>
    /// This listener targets a MetaEntityId, unlike the destroy and detection listeners, which
    /// target CoreEntityId. Passing an id from the wrong context is blocked by the parameter type.
    /// </summary>
    public void AddDisplayNameStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDisplayNameStateListener newListener) {
        var index = 225;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDisplayNameStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDisplayNameStateListener newListener) {
        var index = 225;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DisplayNameStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDisplayNameStateListener() {
        RemoveComponent(225);
    }

    /// <summary>
    /// Presence of the shared marker at index 226 is the whole signal; there is no payload to read.
    /// </summary>
    public bool isDontCancelPurchaseBuildingOnWindowOpenInfo {
        get { return HasComponent(226); }
        set {
            // Assigning the current value is a no-op, so callers may set this flag every frame
            // without touching the component set.
            if (value != isDontCancelPurchaseBuildingOnWindowOpenInfo) {
                if (value) {
                    AddComponent(226, dontCancelPurchaseBuildingOnWindowOpenInfoComponent);
                } else {
                    RemoveComponent(226);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent dragDroppableCoreInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent)GetComponent(227); } }

    public bool hasDragDroppableCoreInfo { get { return HasComponent(227); } }

    /// <summary>
    /// Holds the core entity that this draggable UI element represents. Replace it rather than
    /// adding again when the element is rebound.
    /// </summary>
    public void AddDragDroppableCoreInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = 227;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDragDroppableCoreInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = 227;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDragDroppableCoreInfo() {
        RemoveComponent(227);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent dragDroppableCoreInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent)GetComponent(228); } }

    public bool hasDragDroppableCoreInfoStateListener { get { return HasComponent(228); } }

    /// <summary>
    /// The target is a UIEntityId, so this listener watches another UI entity's drag-drop core
    /// info, not the core entity itself.
    /// </summary>
    public void AddDragDroppableCoreInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableCoreInfoStateListener newListener) {
        var index = 228;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDragDroppableCoreInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableCoreInfoStateListener newListener) {
        var index = 228;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableCoreInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDragDroppableCoreInfoStateListener() {
        RemoveComponent(228);
    }

    /// <summary>
    /// Marker at index 229. It can be toggled independently of isDragDroppableInfoSelected at index
    /// 230, so an element can be draggable without being selected.
    /// </summary>
    public bool isDragDroppableInfo {
        get { return HasComponent(229); }
        set {
            if (value != isDragDroppableInfo) {
                if (value) {
                    AddComponent(229, dragDroppableInfoComponent);
                } else {
                    RemoveComponent(229);
                }
            }
        }
    }

    /// <summary>
    /// Selection is a separate marker from isDragDroppableInfo. Clearing one never clears the
    /// other.
    /// </summary>
    public bool isDragDroppableInfoSelected {
        get { return HasComponent(230); }
        set {
            // The guard avoids a throw when selection is set to the state it already has.
            if (value != isDragDroppableInfoSelected) {
                if (value) {
                    AddComponent(230, dragDroppableInfoSelectedComponent);
                } else {
                    RemoveComponent(230);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent dragDroppableInfoSelectedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent)GetComponent(231); } }

    public bool hasDragDroppableInfoSelectedUniqueStateListener { get { return HasComponent(231); } }

    public void AddDragDroppableInfoSelectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDragDroppableInfoSelectedUniqueStateListener newListener) {
        var index = 231;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDragDroppableInfoSelectedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDragDroppableInfoSelectedUniqueStateListener newListener) {
        var index = 231;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableInfoSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDragDroppableInfoSelectedUniqueStateListener() {
        RemoveComponent(231);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent dragDroppableMetaInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent)GetComponent(232); } }

    public bool hasDragDroppableMetaInfo { get { return HasComponent(232); } }

    /// <summary>
    /// The meta counterpart of AddDragDroppableCoreInfo. The two live at different indices (232 and
    /// 227), so an entity can carry both at once.
    /// </summary>
    public void AddDragDroppableMetaInfo(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMetaEntityId) {
        var index = 232;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent>(index);
        component.metaEntityId = newMetaEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDragDroppableMetaInfo(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMetaEntityId) {
        var index = 232;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoComponent>(index);
        component.metaEntityId = newMetaEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDragDroppableMetaInfo() {
        RemoveComponent(232);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent dragDroppableMetaInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent)GetComponent(233); } }

    public bool hasDragDroppableMetaInfoStateListener { get { return HasComponent(233); } }

    /// <summary>
    /// Watches another UI entity's meta drag info, identified by UIEntityId.
    /// </summary>
    public void AddDragDroppableMetaInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableMetaInfoStateListener newListener) {
        var index = 233;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDragDroppableMetaInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDragDroppableMetaInfoStateListener newListener) {
        var index = 233;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DragDroppableMetaInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveDragDroppableMetaInfoStateListener() {
        RemoveComponent(233);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent draggedSurvivorSpot { get { return (TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent)GetComponent(234); } }

    public bool hasDraggedSurvivorSpot { get { return HasComponent(234); } }

    /// <summary>
    /// The spot id is a plain int with no range check here. Any value, including zero or a
    /// negative, is stored as given.
    /// </summary>
    public void AddDraggedSurvivorSpot(int newSpotId) {
        var index = 234;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace fires observers even when the spot id is unchanged, because the component is always
    /// swapped for a fresh pooled instance.
    /// </summary>
    public void ReplaceDraggedSurvivorSpot(int newSpotId) {
        var index = 234;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent>(index);
        component.spotId = newSpotId;
        ReplaceComponent(index, component);
    }

    public void RemoveDraggedSurvivorSpot() {
        RemoveComponent(234);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent droppableElement { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent)GetComponent(235); } }

    public bool hasDroppableElement { get { return HasComponent(235); } }

    /// <summary>
    /// Holds the id of the UI entity that acts as the drop target. This lets a drop be resolved by
    /// id instead of by a direct reference.
    /// </summary>
    public void AddDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = 235;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent>(index);
        component.uiEntityId = newUiEntityId;
        AddComponent(index, component);
    }

    public void ReplaceDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = 235;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementComponent>(index);
        component.uiEntityId = newUiEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveDroppableElement() {
        RemoveComponent(235);
    }

    public TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent droppableElementEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent)GetComponent(236); } }

    public bool hasDroppableElementEventListener { get { return HasComponent(236); } }

    /// <summary>
    /// Add throws if a droppable-element listener is already present at index 236. Use the Replace
    /// variant to swap listeners.
    /// </summary>
    public void AddDroppableElementEventListener(TalmeRa.SurvivalCity.Unity.UI.IDroppableElementEventListener newListener) {
        var index = 236;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceDroppableElementEventListener(TalmeRa.SurvivalCity.Unity.UI.IDroppableElementEventListener newListener) {
        var index = 236;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DroppableElementEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }
}
