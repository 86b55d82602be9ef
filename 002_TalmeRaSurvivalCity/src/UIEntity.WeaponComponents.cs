public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Typed read of the listener component. GetComponent fetches the slot at this lookup index,
    /// and Entitas throws when the entity lacks the component. Test
    /// hasWaitForSurvivorUnlockScreenCloseActionUniqueStateListener first whenever presence is not
    /// certain.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent waitForSurvivorUnlockScreenCloseActionUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WaitForSurvivorUnlockScreenCloseActionUniqueStateListener); }
    }

    /// <summary>
    /// HasComponent only tests this entity's slot for the index and does not throw. That makes it
    /// the guard for the getter above and for the Add and Remove below.
    /// </summary>
    public bool hasWaitForSurvivorUnlockScreenCloseActionUniqueStateListener {
        get { return HasComponent(UIComponentsLookup.WaitForSurvivorUnlockScreenCloseActionUniqueStateListener); }
    }

    /// <summary>
    /// Add expects an empty slot: Entitas throws if the entity already has this component. Calling
    /// Add twice, for example to swap in a new listener, fails on the second call; use Replace for
    /// that.
    /// </summary>
    public void AddWaitForSurvivorUnlockScreenCloseActionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWaitForSurvivorUnlockScreenCloseActionUniqueStateListener newListener) {
        var index = UIComponentsLookup.WaitForSurvivorUnlockScreenCloseActionUniqueStateListener;
        // CreateComponent may hand back an instance reused from the entity's component pool for
        // this index, still holding the listener from its earlier use. That is why the field is
        // assigned on the next line before the component is stored.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent>(index);
        component.listener = newListener;
        // AddComponent fills the slot and raises the entity's component-added event. Groups, and
        // anything else reacting to that event, see the listener already set.
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works with or without an existing component: Entitas adds it when the slot is empty
    /// and swaps it in otherwise. Use it when the listener changes or when presence is unknown.
    /// </summary>
    public void ReplaceWaitForSurvivorUnlockScreenCloseActionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWaitForSurvivorUnlockScreenCloseActionUniqueStateListener newListener) {
        var index = UIComponentsLookup.WaitForSurvivorUnlockScreenCloseActionUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent>(index);
        component.listener = newListener;
        // A new instance is passed rather than the stored one being edited. Observers get a
        // replace notification with the new value, and the previous instance goes back to the
        // component pool.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws when the slot is empty. Code that may run after the component is
    /// already gone should check the has-property first.
    /// </summary>
    public void RemoveWaitForSurvivorUnlockScreenCloseActionUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WaitForSurvivorUnlockScreenCloseActionUniqueStateListener);
    }

    /// <summary>
    /// Same lookup-and-cast read as above. The returned component carries both targetEntityId and
    /// listener, which the Add and Replace below write together.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent walkDirectionStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent)GetComponent(UIComponentsLookup.WalkDirectionStateListener); }
    }

    public bool hasWalkDirectionStateListener {
        get { return HasComponent(UIComponentsLookup.WalkDirectionStateListener); }
    }

    /// <summary>
    /// The id and listener arrive in one call, so a single AddComponent stores a complete
    /// component. No method here sets only one of the two fields.
    /// </summary>
    public void AddWalkDirectionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkDirectionStateListener newListener) {
        var index = UIComponentsLookup.WalkDirectionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent>(index);
        // Both fields are assigned before storing. With a pooled instance, skipping either one
        // would leave the value from its previous use, such as an id from an earlier target.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same listener with a different targetEntityId is how the stored id changes. The
    /// whole component is replaced in one ReplaceComponent call, so no observer sees the new id
    /// paired with an old listener.
    /// </summary>
    public void ReplaceWalkDirectionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkDirectionStateListener newListener) {
        var index = UIComponentsLookup.WalkDirectionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the entity has no walk-direction listener component; guard with
    /// hasWalkDirectionStateListener if needed.
    /// </summary>
    public void RemoveWalkDirectionStateListener() {
        RemoveComponent(UIComponentsLookup.WalkDirectionStateListener);
    }

    /// <summary>
    /// Reads the walk-speed listener component with the same throwing GetComponent as the other
    /// getters in this class.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent walkSpeedStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent)GetComponent(UIComponentsLookup.WalkSpeedStateListener); }
    }

    public bool hasWalkSpeedStateListener {
        get { return HasComponent(UIComponentsLookup.WalkSpeedStateListener); }
    }

    /// <summary>
    /// Same two-field shape as the walk-direction listener, with a CoreEntityId target. The
    /// type-category listeners further down take a UIEntityId instead, so the id types are not
    /// interchangeable between them.
    /// </summary>
    public void AddWalkSpeedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkSpeedStateListener newListener) {
        var index = UIComponentsLookup.WalkSpeedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are written on a newly created instance before ReplaceComponent. A retarget and
    /// a listener change therefore land as one replace event.
    /// </summary>
    public void ReplaceWalkSpeedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkSpeedStateListener newListener) {
        var index = UIComponentsLookup.WalkSpeedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkSpeedStateListener() {
        RemoveComponent(UIComponentsLookup.WalkSpeedStateListener);
    }

    /// <summary>
    /// Returns the wave-spawn listener component, which holds only a listener and no target id,
    /// unlike the walk listeners above.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent waveSpawnEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent)GetComponent(UIComponentsLookup.WaveSpawnEventListener); }
    }

    public bool hasWaveSpawnEventListener {
        get { return HasComponent(UIComponentsLookup.WaveSpawnEventListener); }
    }

    /// <summary>
    /// Single-argument Add that stores only the listener. As with the other Add methods, a second
    /// call on the same entity throws rather than overwriting.
    /// </summary>
    public void AddWaveSpawnEventListener(TalmeRa.SurvivalCity.Unity.UI.IWaveSpawnEventListener newListener) {
        var index = UIComponentsLookup.WaveSpawnEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to swap the listener on an entity that may or may not already have one.
    /// </summary>
    public void ReplaceWaveSpawnEventListener(TalmeRa.SurvivalCity.Unity.UI.IWaveSpawnEventListener newListener) {
        var index = UIComponentsLookup.WaveSpawnEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWaveSpawnEventListener() {
        RemoveComponent(UIComponentsLookup.WaveSpawnEventListener);
    }

    /// <summary>
    /// Reads the menu-item component, whose only field, target, is an EntityIndex key.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent weaponDetailsMenuItemUI {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent)GetComponent(UIComponentsLookup.WeaponDetailsMenuItemUI); }
    }

    public bool hasWeaponDetailsMenuItemUI {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsMenuItemUI); }
    }

    /// <summary>
    /// Because target is marked EntityIndex, adding this component also registers the entity under
    /// that CoreEntityId in the index Entitas builds for the field. The entity can then be found
    /// from the id.
    /// </summary>
    public void AddWeaponDetailsMenuItemUI(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = UIComponentsLookup.WeaponDetailsMenuItemUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a different target moves the entity within that index. It is dropped from the
    /// old key and added under the new one, for example from id A to id B, in one call.
    /// </summary>
    public void ReplaceWeaponDetailsMenuItemUI(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = UIComponentsLookup.WeaponDetailsMenuItemUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing the component also removes the entity from the target index; it throws if the
    /// component is absent.
    /// </summary>
    public void RemoveWeaponDetailsMenuItemUI() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsMenuItemUI);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent weaponDetailsMenuItemUIEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsMenuItemUIEventListener); }
    }

    public bool hasWeaponDetailsMenuItemUIEventListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsMenuItemUIEventListener); }
    }

    public void AddWeaponDetailsMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsMenuItemUIEventListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsMenuItemUIEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        // Stores only a listener reference. Like the other listener Adds, it throws if this entity
        // already has one.
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsMenuItemUIEventListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsMenuItemUIEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsMenuItemUIEventListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsMenuItemUIEventListener);
    }

    /// <summary>
    /// Flag property for a component with no fields: presence is the whole state, so the getter is
    /// a plain HasComponent test.
    /// </summary>
    public bool isWeaponDetailsSelectedTypeCategoryMenuItemUI {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUI); }
        // Only this entity is checked. Although the component class is marked Unique, nothing in
        // this setter looks at whether another entity already has the flag.
        set {
            // Comparing with the current state makes the setter idempotent, which matters because
            // Entitas throws on adding a present component or removing an absent one. Setting
            // true, true, then false gives one add, nothing, then one remove.
            if (value != isWeaponDetailsSelectedTypeCategoryMenuItemUI) {
                if (value) {
                    // Passes the weaponDetailsSelectedTypeCategoryMenuItemUIComponent member
                    // instead of a CreateComponent result. The component has no fields, so there
                    // is nothing to fill in before adding.
                    AddComponent(UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUI, weaponDetailsSelectedTypeCategoryMenuItemUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUI);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent weaponDetailsSelectedTypeCategoryMenuItemUIStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListener); }
    }

    public bool hasWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListener); }
    }

    /// <summary>
    /// The target here is a UIEntityId, not a CoreEntityId, and the component indexes it with
    /// EntityIndex. Adding registers this entity under that UI id.
    /// </summary>
    public void AddWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new targetEntityId re-keys the entity in that UIEntityId index and stores
    /// the listener in the same step.
    /// </summary>
    public void ReplaceWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal also drops the entity from the UIEntityId index; it throws if the component is
    /// absent.
    /// </summary>
    public void RemoveWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent weaponDetailsShowForType {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent)GetComponent(UIComponentsLookup.WeaponDetailsShowForType); }
    }

    public bool hasWeaponDetailsShowForType {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsShowForType); }
    }

    /// <summary>
    /// The WeaponType value is an EntityIndex key. It is a non-primary index, so several entities
    /// added with the same type all sit under that one key.
    /// </summary>
    public void AddWeaponDetailsShowForType(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = UIComponentsLookup.WeaponDetailsShowForType;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with another type moves the entity from the old WeaponType key to the new one in
    /// that index.
    /// </summary>
    public void ReplaceWeaponDetailsShowForType(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = UIComponentsLookup.WeaponDetailsShowForType;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsShowForType() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsShowForType);
    }

    /// <summary>
    /// Reads a listener component whose class is marked Unique; the getter itself still only looks
    /// at this entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent weaponDetailsShowForTypeUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsShowForTypeUniqueStateListener); }
    }

    public bool hasWeaponDetailsShowForTypeUniqueStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsShowForTypeUniqueStateListener); }
    }

    /// <summary>
    /// This Add checks nothing beyond this entity's slot, so the Unique marking on the class is not
    /// enforced here.
    /// </summary>
    public void AddWeaponDetailsShowForTypeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsShowForTypeUniqueStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsShowForTypeUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsShowForTypeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsShowForTypeUniqueStateListener newListener) {
        // A fresh instance replaces the stored one. The listener reference therefore changes
        // through a replace event rather than a silent field write.
        var index = UIComponentsLookup.WeaponDetailsShowForTypeUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsShowForTypeUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsShowForTypeUniqueStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent weaponDetailsTypeCategoryMenuItemUI {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent)GetComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUI); }
    }

    public bool hasWeaponDetailsTypeCategoryMenuItemUI {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUI); }
    }

    /// <summary>
    /// Uses the same WeaponType key type as WeaponDetailsShowForType, but a separate component and
    /// therefore a separate index. Adding one does not register the entity in the other.
    /// </summary>
    public void AddWeaponDetailsTypeCategoryMenuItemUI(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing moves the entity from the old WeaponType key to the new one in this component's
    /// own index.
    /// </summary>
    public void ReplaceWeaponDetailsTypeCategoryMenuItemUI(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsTypeCategoryMenuItemUI() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUI);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent weaponDetailsTypeCategoryMenuItemUIEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIEventListener); }
    }

    public bool hasWeaponDetailsTypeCategoryMenuItemUIEventListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIEventListener); }
    }

    /// <summary>
    /// Listener-only component. Add throws if this entity already has one, so use Replace when
    /// re-registering.
    /// </summary>
    public void AddWeaponDetailsTypeCategoryMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIEventListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsTypeCategoryMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIEventListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsTypeCategoryMenuItemUIEventListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent weaponDetailsTypeCategoryMenuItemUIStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIStateListener); }
    }

    public bool hasWeaponDetailsTypeCategoryMenuItemUIStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIStateListener); }
    }

    /// <summary>
    /// Same UIEntityId-keyed index shape as the selected-type-category listener. Both fields are
    /// written before storing, so a pooled instance cannot carry over an old id through this
    /// method.
    /// </summary>
    public void AddWeaponDetailsTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// One ReplaceComponent updates the index key and the listener together.
    /// </summary>
    public void ReplaceWeaponDetailsTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsTypeCategoryMenuItemUIStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsTypeCategoryMenuItemUIStateListener);
    }

    /// <summary>
    /// Another field-less flag: as with the selected-type-category flag, presence is the state and
    /// the getter is HasComponent.
    /// </summary>
    public bool isWeaponDetailsWeaponPartsMenu {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsWeaponPartsMenu); }
        set {
            // Comparing first keeps repeated sets harmless, since a raw AddComponent or
            // RemoveComponent on the wrong state would throw.
            if (value != isWeaponDetailsWeaponPartsMenu) {
                if (value) {
                    // Adds the weaponDetailsWeaponPartsMenuComponent member rather than a
                    // CreateComponent result, since there are no fields to assign.
                    AddComponent(UIComponentsLookup.WeaponDetailsWeaponPartsMenu, weaponDetailsWeaponPartsMenuComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.WeaponDetailsWeaponPartsMenu);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent weaponDetailsWeaponPartsMenuUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsWeaponPartsMenuUniqueStateListener); }
    }

    public bool hasWeaponDetailsWeaponPartsMenuUniqueStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsWeaponPartsMenuUniqueStateListener); }
    }

    /// <summary>
    /// Stores the listener reference only, and throws if the entity already has this component.
    /// </summary>
    public void AddWeaponDetailsWeaponPartsMenuUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWeaponPartsMenuUniqueStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsWeaponPartsMenuUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsWeaponPartsMenuUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWeaponPartsMenuUniqueStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsWeaponPartsMenuUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsWeaponPartsMenuUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsWeaponPartsMenuUniqueStateListener);
    }

    /// <summary>
    /// Flag for the window component with the same compare-then-add-or-remove pattern. Setting true
    /// twice performs a single AddComponent.
    /// </summary>
    public bool isWeaponDetailsWindow {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsWindow); }
        set {
            if (value != isWeaponDetailsWindow) {
                if (value) {
                    // Adds the weaponDetailsWindowComponent member directly; the component has no
                    // fields, so no CreateComponent step is needed.
                    AddComponent(UIComponentsLookup.WeaponDetailsWindow, weaponDetailsWindowComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.WeaponDetailsWindow);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent weaponDetailsWindowUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent)GetComponent(UIComponentsLookup.WeaponDetailsWindowUniqueStateListener); }
    }

    public bool hasWeaponDetailsWindowUniqueStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponDetailsWindowUniqueStateListener); }
    }

    /// <summary>
    /// Add fails with an exception when a window listener is already present. Callers that re-open
    /// should go through Replace instead.
    /// </summary>
    public void AddWeaponDetailsWindowUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWindowUniqueStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsWindowUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on an empty slot too, adding instead of replacing.
    /// </summary>
    public void ReplaceWeaponDetailsWindowUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWindowUniqueStateListener newListener) {
        var index = UIComponentsLookup.WeaponDetailsWindowUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsWindowUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponDetailsWindowUniqueStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent weaponPartsStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent)GetComponent(UIComponentsLookup.WeaponPartsStateListener); }
    }

    public bool hasWeaponPartsStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponPartsStateListener); }
    }

    /// <summary>
    /// The target is a CoreEntityId stored without an index. Both fields are set on the created
    /// instance before AddComponent raises its event.
    /// </summary>
    public void AddWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.WeaponPartsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargeting and changing the listener both go through this single replace.
    /// </summary>
    public void ReplaceWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponPartsStateListener newListener) {
        var index = UIComponentsLookup.WeaponPartsStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponPartsStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponPartsStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent weaponSingleGroupEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent)GetComponent(UIComponentsLookup.WeaponSingleGroupEventListener); }
    }

    public bool hasWeaponSingleGroupEventListener {
        get { return HasComponent(UIComponentsLookup.WeaponSingleGroupEventListener); }
    }

    /// <summary>
    /// The parameter and field are named entityId here, rather than targetEntityId as in the
    /// neighbouring listener components, but the value is still a CoreEntityId.
    /// </summary>
    public void AddWeaponSingleGroupEventListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponSingleGroupEventListener newListener) {
        var index = UIComponentsLookup.WeaponSingleGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent>(index);
        component.entityId = newEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes entityId and listener on a new instance, then calls ReplaceComponent. It works
    /// whether or not a group listener is already present.
    /// </summary>
    public void ReplaceWeaponSingleGroupEventListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponSingleGroupEventListener newListener) {
        var index = UIComponentsLookup.WeaponSingleGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent>(index);
        component.entityId = newEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponSingleGroupEventListener() {
        RemoveComponent(UIComponentsLookup.WeaponSingleGroupEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent weaponStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent)GetComponent(UIComponentsLookup.WeaponStateListener); }
    }

    public bool hasWeaponStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponStateListener); }
    }

    /// <summary>
    /// Same CoreEntityId-plus-listener shape as the weapon-parts listener. It throws if the entity
    /// already has a weapon state listener.
    /// </summary>
    public void AddWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponStateListener newListener) {
        var index = UIComponentsLookup.WeaponStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace swaps in both fields at once and returns the previous instance to the pool.
    /// </summary>
    public void ReplaceWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponStateListener newListener) {
        var index = UIComponentsLookup.WeaponStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponStateListener() {
        RemoveComponent(UIComponentsLookup.WeaponStateListener);
    }

    /// <summary>
    /// Reads the template listener component; like every getter here, it throws when the component
    /// is missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent weaponTemplateStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent)GetComponent(UIComponentsLookup.WeaponTemplateStateListener); }
    }

    public bool hasWeaponTemplateStateListener {
        get { return HasComponent(UIComponentsLookup.WeaponTemplateStateListener); }
    }

    /// <summary>
    /// Adds a template listener holding a CoreEntityId and a listener. It throws if one is already
    /// present, and both fields are filled before the component-added event fires.
    /// </summary>
    public void AddWeaponTemplateStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponTemplateStateListener newListener) {
        var index = UIComponentsLookup.WeaponTemplateStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }
}
