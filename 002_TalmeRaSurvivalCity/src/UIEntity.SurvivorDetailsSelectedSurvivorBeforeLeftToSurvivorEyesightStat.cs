/*
 * Gives UIEntity typed helpers that attach, overwrite, detach and read the UI components for
 * survivor details, the survivor weapon bar, survivor drag-and-drop and survivor listeners. Each
 * component kind is addressed by one constant from UIComponentsLookup, and every helper for that
 * kind passes that same constant to the entity's CreateComponent, AddComponent, ReplaceComponent,
 * RemoveComponent, GetComponent or HasComponent calls. Data components go through Add and Replace
 * methods that obtain an instance, copy the arguments into its fields and only then hand it to the
 * entity. Flag components carry no data and are switched through bool properties whose setters act
 * only when the requested state differs from the current one.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;

public sealed partial class UIEntity  {

    /// <summary>
    /// Obtains a SurvivorDetailsSelectedSurvivorBeforeLeftComponent for this slot through
    /// CreateComponent, writes the given CoreEntityId into it and attaches it with AddComponent.
    /// The field is filled before AddComponent runs, so the entity never receives an instance that
    /// still lacks the id. The matching Replace method below differs only in its final call.
    /// </summary>
    public void AddSurvivorDetailsSelectedSurvivorBeforeLeft(CoreEntityId newCoreEntityId) {
        // This lookup constant is the single key for the component kind; Add, Replace and Remove
        // must all use the same constant, or they would act on different slots of the entity.
        var index = UIComponentsLookup.SurvivorDetailsSelectedSurvivorBeforeLeft;
        var component = CreateComponent<SurvivorDetailsSelectedSurvivorBeforeLeftComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a component exactly as the Add method does and passes it to ReplaceComponent, so the
    /// new id arrives in an instance from CreateComponent rather than by writing into one read back
    /// through a getter.
    /// </summary>
    public void ReplaceSurvivorDetailsSelectedSurvivorBeforeLeft(CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.SurvivorDetailsSelectedSurvivorBeforeLeft;
        var component = CreateComponent<SurvivorDetailsSelectedSurvivorBeforeLeftComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaching needs only the slot index, because the index alone identifies which component kind
    /// to take off the entity.
    /// </summary>
    public void RemoveSurvivorDetailsSelectedSurvivorBeforeLeft() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsSelectedSurvivorBeforeLeft);
    }

    /// <summary>
    /// Reads whatever sits at the SurvivorDetailsSurvivor slot and casts it to its concrete type;
    /// hasSurvivorDetailsSurvivor tests the same slot, so callers can check presence before using
    /// this accessor.
    /// </summary>
    public SurvivorDetailsSurvivorComponent survivorDetailsSurvivor { get { return (SurvivorDetailsSurvivorComponent)GetComponent(UIComponentsLookup.SurvivorDetailsSurvivor); } }
    public bool hasSurvivorDetailsSurvivor { get { return HasComponent(UIComponentsLookup.SurvivorDetailsSurvivor); } }

    /// <summary>
    /// Fills coreEntityId before AddComponent, in the same order as every other data component
    /// here, so the attached component already carries the survivor id.
    /// </summary>
    public void AddSurvivorDetailsSurvivor(CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.SurvivorDetailsSurvivor;
        var component = CreateComponent<SurvivorDetailsSurvivorComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same construction as AddSurvivorDetailsSurvivor; only the last call changes to
    /// ReplaceComponent, so both methods store the id in the same field of a component obtained
    /// from CreateComponent.
    /// </summary>
    public void ReplaceSurvivorDetailsSurvivor(CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.SurvivorDetailsSurvivor;
        var component = CreateComponent<SurvivorDetailsSurvivorComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsSurvivor() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsSurvivor);
    }

    /// <summary>
    /// Event-listener components store only a listener reference; unlike the state-listener
    /// components in this class, no target entity id is recorded with them.
    /// </summary>
    public SurvivorDetailsSurvivorEventListenerComponent survivorDetailsSurvivorEventListener { get { return (SurvivorDetailsSurvivorEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorDetailsSurvivorEventListener); } }
    public bool hasSurvivorDetailsSurvivorEventListener { get { return HasComponent(UIComponentsLookup.SurvivorDetailsSurvivorEventListener); } }

    /// <summary>
    /// The listener is written into the component before it is attached, so readers of
    /// survivorDetailsSurvivorEventListener see the new listener as soon as the component is
    /// present.
    /// </summary>
    public void AddSurvivorDetailsSurvivorEventListener(ISurvivorDetailsSurvivorEventListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsSurvivorEventListener;
        var component = CreateComponent<SurvivorDetailsSurvivorEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDetailsSurvivorEventListener(ISurvivorDetailsSurvivorEventListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsSurvivorEventListener;
        var component = CreateComponent<SurvivorDetailsSurvivorEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsSurvivorEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsSurvivorEventListener);
    }

    public SurvivorDetailsSurvivorStateListenerComponent survivorDetailsSurvivorStateListener { get { return (SurvivorDetailsSurvivorStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorDetailsSurvivorStateListener); } }
    public bool hasSurvivorDetailsSurvivorStateListener { get { return HasComponent(UIComponentsLookup.SurvivorDetailsSurvivorStateListener); } }

    /// <summary>
    /// State-listener components record two values, the UIEntityId of the target entity and the
    /// listener; both fields are written before AddComponent, so neither stays at its default in
    /// the attached component.
    /// </summary>
    public void AddSurvivorDetailsSurvivorStateListener(UIEntityId newTargetEntityId, ISurvivorDetailsSurvivorStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsSurvivorStateListener;
        var component = CreateComponent<SurvivorDetailsSurvivorStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both fields at once with a freshly built component; to change only the listener,
    /// the caller must still pass the current target id again.
    /// </summary>
    public void ReplaceSurvivorDetailsSurvivorStateListener(UIEntityId newTargetEntityId, ISurvivorDetailsSurvivorStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsSurvivorStateListener;
        var component = CreateComponent<SurvivorDetailsSurvivorStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsSurvivorStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsSurvivorStateListener);
    }

    /// <summary>
    /// The component carries no data, so its presence at the slot is the whole value. The setter
    /// compares with the getter first, so assigning true while already true, or false while already
    /// false, makes no Add or Remove call; setting it to true twice calls AddComponent once.
    /// </summary>
    public bool isSurvivorDetailsWeaponBar {
        get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBar); }
        set {
            if (value != isSurvivorDetailsWeaponBar) {
                if (value) {
                    // Passes the survivorDetailsWeaponBarComponent value as it is instead of
                    // calling CreateComponent, so every switch to true attaches that same
                    // reference rather than building a new object.
                    AddComponent(UIComponentsLookup.SurvivorDetailsWeaponBar, survivorDetailsWeaponBarComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBar);
                }
            }
        }
    }

    /// <summary>
    /// Uses its own slot, so it is switched independently of isSurvivorDetailsWeaponBar; the same
    /// compare-then-act guard keeps repeated assignments from repeating Add or Remove calls.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarEmptyItem {
        get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarEmptyItem); }
        set {
            if (value != isSurvivorDetailsWeaponBarEmptyItem) {
                if (value) {
                    AddComponent(UIComponentsLookup.SurvivorDetailsWeaponBarEmptyItem, survivorDetailsWeaponBarEmptyItemComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarEmptyItem);
                }
            }
        }
    }

    /// <summary>
    /// Another data-free flag with its own slot; setting it never changes
    /// isSurvivorDetailsWeaponBarItem or the other weapon-bar flags, which each test a different
    /// lookup constant.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor {
        get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor); }
        set {
            if (value != isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor) {
                if (value) {
                    AddComponent(UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor, survivorDetailsWeaponBarIsEquippedBySelectedSurvivorComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor);
                }
            }
        }
    }

    /// <summary>
    /// Read through the slot for this state-listener kind; the cast fixes the result to
    /// SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerComponent.
    /// </summary>
    public SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerComponent survivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener { get { return (SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener); } }
    public bool hasSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener { get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener); } }

    /// <summary>
    /// Like the other state listeners, records the target UIEntityId together with the listener,
    /// and both are set before AddComponent attaches the component.
    /// </summary>
    public void AddSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener(UIEntityId newTargetEntityId, ISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener;
        var component = CreateComponent<SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing needs both arguments, since a new component is built and only the two values
    /// passed here end up in it.
    /// </summary>
    public void ReplaceSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener(UIEntityId newTargetEntityId, ISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener;
        var component = CreateComponent<SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener);
    }

    /// <summary>
    /// When set to true it attaches the survivorDetailsWeaponBarItemComponent value without
    /// building a new one; when set to false it removes whatever is at the slot.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarItem {
        get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItem); }
        set {
            if (value != isSurvivorDetailsWeaponBarItem) {
                if (value) {
                    AddComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItem, survivorDetailsWeaponBarItemComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItem);
                }
            }
        }
    }

    /// <summary>
    /// Holds only the listener, with no target id, following the same pattern as
    /// survivorDetailsSurvivorEventListener.
    /// </summary>
    public SurvivorDetailsWeaponBarItemEventListenerComponent survivorDetailsWeaponBarItemEventListener { get { return (SurvivorDetailsWeaponBarItemEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItemEventListener); } }
    public bool hasSurvivorDetailsWeaponBarItemEventListener { get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItemEventListener); } }

    /// <summary>
    /// Writes the listener into the new component before attaching it, so the component is never
    /// present without its listener field set.
    /// </summary>
    public void AddSurvivorDetailsWeaponBarItemEventListener(ISurvivorDetailsWeaponBarItemEventListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarItemEventListener;
        var component = CreateComponent<SurvivorDetailsWeaponBarItemEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDetailsWeaponBarItemEventListener(ISurvivorDetailsWeaponBarItemEventListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarItemEventListener;
        var component = CreateComponent<SurvivorDetailsWeaponBarItemEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsWeaponBarItemEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItemEventListener);
    }

    /// <summary>
    /// The CoreEntityId is kept in a field named target rather than coreEntityId, so readers of
    /// this component use .target.
    /// </summary>
    public SurvivorDetailsWeaponBarItemTargetComponent survivorDetailsWeaponBarItemTarget { get { return (SurvivorDetailsWeaponBarItemTargetComponent)GetComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItemTarget); } }
    public bool hasSurvivorDetailsWeaponBarItemTarget { get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItemTarget); } }

    /// <summary>
    /// Obtains the component for the target slot, stores the given CoreEntityId in target and
    /// attaches it.
    /// </summary>
    public void AddSurvivorDetailsWeaponBarItemTarget(CoreEntityId newTarget) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarItemTarget;
        var component = CreateComponent<SurvivorDetailsWeaponBarItemTargetComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same steps as the Add method, ending in ReplaceComponent, so the slot ends up holding a
    /// component whose target is newTarget.
    /// </summary>
    public void ReplaceSurvivorDetailsWeaponBarItemTarget(CoreEntityId newTarget) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarItemTarget;
        var component = CreateComponent<SurvivorDetailsWeaponBarItemTargetComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsWeaponBarItemTarget() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarItemTarget);
    }

    /// <summary>
    /// Data-free flag like the others above; the guard in the setter means only real changes of
    /// state reach AddComponent or RemoveComponent.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarSelectedSurvivorIsActive {
        get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorIsActive); }
        set {
            if (value != isSurvivorDetailsWeaponBarSelectedSurvivorIsActive) {
                if (value) {
                    AddComponent(UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorIsActive, survivorDetailsWeaponBarSelectedSurvivorIsActiveComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorIsActive);
                }
            }
        }
    }

    /// <summary>
    /// Typed read of the WeaponType component;
    /// hasSurvivorDetailsWeaponBarSelectedSurvivorWeaponType checks the same slot.
    /// </summary>
    public SurvivorDetailsWeaponBarSelectedSurvivorWeaponTypeComponent survivorDetailsWeaponBarSelectedSurvivorWeaponType { get { return (SurvivorDetailsWeaponBarSelectedSurvivorWeaponTypeComponent)GetComponent(UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType); } }
    public bool hasSurvivorDetailsWeaponBarSelectedSurvivorWeaponType { get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType); } }

    /// <summary>
    /// Stores the WeaponType value as given; no range or enum check happens here, so any value
    /// passed is kept in the component.
    /// </summary>
    public void AddSurvivorDetailsWeaponBarSelectedSurvivorWeaponType(WeaponType newWeaponType) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType;
        var component = CreateComponent<SurvivorDetailsWeaponBarSelectedSurvivorWeaponTypeComponent>(index);
        component.weaponType = newWeaponType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a component holding the new weapon type and hands it to ReplaceComponent.
    /// </summary>
    public void ReplaceSurvivorDetailsWeaponBarSelectedSurvivorWeaponType(WeaponType newWeaponType) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType;
        var component = CreateComponent<SurvivorDetailsWeaponBarSelectedSurvivorWeaponTypeComponent>(index);
        component.weaponType = newWeaponType;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsWeaponBarSelectedSurvivorWeaponType() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType);
    }

    /// <summary>
    /// When this flag becomes true, the survivorDetailsWeaponBarWeaponIsDragComponent value is
    /// attached as it is; when it becomes false, the slot is cleared.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarWeaponIsDrag {
        get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDrag); }
        set {
            if (value != isSurvivorDetailsWeaponBarWeaponIsDrag) {
                if (value) {
                    AddComponent(UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDrag, survivorDetailsWeaponBarWeaponIsDragComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDrag);
                }
            }
        }
    }

    /// <summary>
    /// Unlike the other state-listener components here, this one takes only a listener and records
    /// no target entity id.
    /// </summary>
    public SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerComponent survivorDetailsWeaponBarWeaponIsDragUniqueStateListener { get { return (SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener); } }
    public bool hasSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener { get { return HasComponent(UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener); } }

    /// <summary>
    /// The listener is set on the new component before AddComponent, in the same order as the other
    /// listener helpers.
    /// </summary>
    public void AddSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener(ISurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener;
        var component = CreateComponent<SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener(ISurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener;
        var component = CreateComponent<SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener);
    }

    /// <summary>
    /// Stores the SurvivorPanelSpotId under fromSurvivorPanelSpotId;
    /// hasSurvivorDraggedFromPanelInfo reports whether such a component is present.
    /// </summary>
    public SurvivorDraggedFromPanelInfoComponent survivorDraggedFromPanelInfo { get { return (SurvivorDraggedFromPanelInfoComponent)GetComponent(UIComponentsLookup.SurvivorDraggedFromPanelInfo); } }
    public bool hasSurvivorDraggedFromPanelInfo { get { return HasComponent(UIComponentsLookup.SurvivorDraggedFromPanelInfo); } }

    /// <summary>
    /// Obtains the component, records the spot id the drag started from and attaches it.
    /// </summary>
    public void AddSurvivorDraggedFromPanelInfo(SurvivorPanelSpotId newFromSurvivorPanelSpotId) {
        var index = UIComponentsLookup.SurvivorDraggedFromPanelInfo;
        var component = CreateComponent<SurvivorDraggedFromPanelInfoComponent>(index);
        component.fromSurvivorPanelSpotId = newFromSurvivorPanelSpotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacement builds a component with the new spot id, so a different starting spot can be
    /// recorded with one call.
    /// </summary>
    public void ReplaceSurvivorDraggedFromPanelInfo(SurvivorPanelSpotId newFromSurvivorPanelSpotId) {
        var index = UIComponentsLookup.SurvivorDraggedFromPanelInfo;
        var component = CreateComponent<SurvivorDraggedFromPanelInfoComponent>(index);
        component.fromSurvivorPanelSpotId = newFromSurvivorPanelSpotId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDraggedFromPanelInfo() {
        RemoveComponent(UIComponentsLookup.SurvivorDraggedFromPanelInfo);
    }

    /// <summary>
    /// Pairs the UIEntityId of the target entity with the listener, like the other UI-side state
    /// listeners.
    /// </summary>
    public SurvivorDraggedFromPanelInfoStateListenerComponent survivorDraggedFromPanelInfoStateListener { get { return (SurvivorDraggedFromPanelInfoStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorDraggedFromPanelInfoStateListener); } }
    public bool hasSurvivorDraggedFromPanelInfoStateListener { get { return HasComponent(UIComponentsLookup.SurvivorDraggedFromPanelInfoStateListener); } }

    /// <summary>
    /// Both fields are assigned before AddComponent, so the attached listener component is complete
    /// when the entity receives it.
    /// </summary>
    public void AddSurvivorDraggedFromPanelInfoStateListener(UIEntityId newTargetEntityId, ISurvivorDraggedFromPanelInfoStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDraggedFromPanelInfoStateListener;
        var component = CreateComponent<SurvivorDraggedFromPanelInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDraggedFromPanelInfoStateListener(UIEntityId newTargetEntityId, ISurvivorDraggedFromPanelInfoStateListener newListener) {
        var index = UIComponentsLookup.SurvivorDraggedFromPanelInfoStateListener;
        var component = CreateComponent<SurvivorDraggedFromPanelInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDraggedFromPanelInfoStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorDraggedFromPanelInfoStateListener);
    }

    /// <summary>
    /// Holds a SurvivorId in survivorId; read it through this accessor after checking
    /// hasSurvivorDroppedAction.
    /// </summary>
    public SurvivorDroppedActionComponent survivorDroppedAction { get { return (SurvivorDroppedActionComponent)GetComponent(UIComponentsLookup.SurvivorDroppedAction); } }
    public bool hasSurvivorDroppedAction { get { return HasComponent(UIComponentsLookup.SurvivorDroppedAction); } }

    /// <summary>
    /// Obtains the component, sets survivorId and attaches it; the id is stored as passed, without
    /// checks.
    /// </summary>
    public void AddSurvivorDroppedAction(SurvivorId newSurvivorId) {
        var index = UIComponentsLookup.SurvivorDroppedAction;
        var component = CreateComponent<SurvivorDroppedActionComponent>(index);
        component.survivorId = newSurvivorId;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorDroppedAction(SurvivorId newSurvivorId) {
        var index = UIComponentsLookup.SurvivorDroppedAction;
        var component = CreateComponent<SurvivorDroppedActionComponent>(index);
        component.survivorId = newSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDroppedAction() {
        RemoveComponent(UIComponentsLookup.SurvivorDroppedAction);
    }

    /// <summary>
    /// Combines three values from a drop on an assignable target: the survivor id, the UIEntityId
    /// of the assignable entity and an integer touch id.
    /// </summary>
    public SurvivorDroppedOnAssignableInfoComponent survivorDroppedOnAssignableInfo { get { return (SurvivorDroppedOnAssignableInfoComponent)GetComponent(UIComponentsLookup.SurvivorDroppedOnAssignableInfo); } }
    public bool hasSurvivorDroppedOnAssignableInfo { get { return HasComponent(UIComponentsLookup.SurvivorDroppedOnAssignableInfo); } }

    /// <summary>
    /// All three fields are filled before AddComponent. The touch id is stored as given with no
    /// range check, so any Int32 value is accepted.
    /// </summary>
    public void AddSurvivorDroppedOnAssignableInfo(SurvivorId newAssignedSurvivorId, UIEntityId newAssignableEntityId, Int32 newTouchId) {
        var index = UIComponentsLookup.SurvivorDroppedOnAssignableInfo;
        var component = CreateComponent<SurvivorDroppedOnAssignableInfoComponent>(index);
        component.assignedSurvivorId = newAssignedSurvivorId;
        component.assignableEntityId = newAssignableEntityId;
        component.touchId = newTouchId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rebuilds the component with all three values; none of the previous values survive unless
    /// passed again.
    /// </summary>
    public void ReplaceSurvivorDroppedOnAssignableInfo(SurvivorId newAssignedSurvivorId, UIEntityId newAssignableEntityId, Int32 newTouchId) {
        var index = UIComponentsLookup.SurvivorDroppedOnAssignableInfo;
        var component = CreateComponent<SurvivorDroppedOnAssignableInfoComponent>(index);
        component.assignedSurvivorId = newAssignedSurvivorId;
        component.assignableEntityId = newAssignableEntityId;
        component.touchId = newTouchId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDroppedOnAssignableInfo() {
        RemoveComponent(UIComponentsLookup.SurvivorDroppedOnAssignableInfo);
    }

    public SurvivorDroppedOnPanelInfoComponent survivorDroppedOnPanelInfo { get { return (SurvivorDroppedOnPanelInfoComponent)GetComponent(UIComponentsLookup.SurvivorDroppedOnPanelInfo); } }
    public bool hasSurvivorDroppedOnPanelInfo { get { return HasComponent(UIComponentsLookup.SurvivorDroppedOnPanelInfo); } }

    /// <summary>
    /// Records the dropped survivor, the SurvivorPanelSpotId it was dropped on and the touch id,
    /// all before AddComponent attaches the component.
    /// </summary>
    public void AddSurvivorDroppedOnPanelInfo(SurvivorId newSurvivorId, SurvivorPanelSpotId newToSurvivorPanelSpotId, Int32 newTouchId) {
        var index = UIComponentsLookup.SurvivorDroppedOnPanelInfo;
        var component = CreateComponent<SurvivorDroppedOnPanelInfoComponent>(index);
        component.survivorId = newSurvivorId;
        component.toSurvivorPanelSpotId = newToSurvivorPanelSpotId;
        component.touchId = newTouchId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same three fields as the Add method, placed into a new component that ReplaceComponent
    /// receives.
    /// </summary>
    public void ReplaceSurvivorDroppedOnPanelInfo(SurvivorId newSurvivorId, SurvivorPanelSpotId newToSurvivorPanelSpotId, Int32 newTouchId) {
        var index = UIComponentsLookup.SurvivorDroppedOnPanelInfo;
        var component = CreateComponent<SurvivorDroppedOnPanelInfoComponent>(index);
        component.survivorId = newSurvivorId;
        component.toSurvivorPanelSpotId = newToSurvivorPanelSpotId;
        component.touchId = newTouchId;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDroppedOnPanelInfo() {
        RemoveComponent(UIComponentsLookup.SurvivorDroppedOnPanelInfo);
    }

    /// <summary>
    /// Holds only a listener, like the other event-listener components in this class.
    /// </summary>
    public SurvivorEventListenerComponent survivorEventListener { get { return (SurvivorEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorEventListener); } }
    public bool hasSurvivorEventListener { get { return HasComponent(UIComponentsLookup.SurvivorEventListener); } }

    /// <summary>
    /// Writes the listener before attaching, so survivorEventListener never returns a component
    /// with the field unset.
    /// </summary>
    public void AddSurvivorEventListener(ISurvivorEventListener newListener) {
        var index = UIComponentsLookup.SurvivorEventListener;
        var component = CreateComponent<SurvivorEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorEventListener(ISurvivorEventListener newListener) {
        var index = UIComponentsLookup.SurvivorEventListener;
        var component = CreateComponent<SurvivorEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorEventListener);
    }

    /// <summary>
    /// Unlike the UI-side state listeners above, this one stores a CoreEntityId as its target
    /// rather than a UIEntityId.
    /// </summary>
    public SurvivorExperienceGainStateListenerComponent survivorExperienceGainStateListener { get { return (SurvivorExperienceGainStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorExperienceGainStateListener); } }
    public bool hasSurvivorExperienceGainStateListener { get { return HasComponent(UIComponentsLookup.SurvivorExperienceGainStateListener); } }

    /// <summary>
    /// Sets the CoreEntityId target and the listener, then attaches the component with
    /// AddComponent.
    /// </summary>
    public void AddSurvivorExperienceGainStateListener(CoreEntityId newTargetEntityId, ISurvivorExperienceGainStateListener newListener) {
        var index = UIComponentsLookup.SurvivorExperienceGainStateListener;
        var component = CreateComponent<SurvivorExperienceGainStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component with both values replaces the current one; both arguments are needed even
    /// when only one changes.
    /// </summary>
    public void ReplaceSurvivorExperienceGainStateListener(CoreEntityId newTargetEntityId, ISurvivorExperienceGainStateListener newListener) {
        var index = UIComponentsLookup.SurvivorExperienceGainStateListener;
        var component = CreateComponent<SurvivorExperienceGainStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorExperienceGainStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorExperienceGainStateListener);
    }

    /// <summary>
    /// Typed read of the eyesight stat state-listener slot; hasSurvivorEyesightStatStateListener
    /// checks presence at the same index.
    /// </summary>
    public SurvivorEyesightStatStateListenerComponent survivorEyesightStatStateListener { get { return (SurvivorEyesightStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorEyesightStatStateListener); } }
    public bool hasSurvivorEyesightStatStateListener { get { return HasComponent(UIComponentsLookup.SurvivorEyesightStatStateListener); } }

    /// <summary>
    /// Like the experience-gain listener, records a CoreEntityId target together with the listener
    /// and sets both before AddComponent.
    /// </summary>
    public void AddSurvivorEyesightStatStateListener(CoreEntityId newTargetEntityId, ISurvivorEyesightStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorEyesightStatStateListener;
        var component = CreateComponent<SurvivorEyesightStatStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }
}
