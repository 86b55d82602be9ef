public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// GetComponent in Entitas throws when the component is absent. Check
    /// hasWaitForSurvivorUnlockScreenCloseActionUniqueStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent waitForSurvivorUnlockScreenCloseActionUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent)GetComponent(875); }
    }

    /// <summary>
    /// All members for this component use index 875. The getter, has, add, replace and remove must
    /// keep the same index or they would reach a different component.
    /// </summary>
    public bool hasWaitForSurvivorUnlockScreenCloseActionUniqueStateListener {
        get { return HasComponent(875); }
    }

    /// <summary>
    /// AddComponent throws if the entity already has this component. Use Replace when it may
    /// already be there.
    /// </summary>
    public void AddWaitForSurvivorUnlockScreenCloseActionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWaitForSurvivorUnlockScreenCloseActionUniqueStateListener newListener) {
        var index = 875;
        // CreateComponent can hand back a pooled instance, so every field is assigned before the
        // component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works whether or not the component is present. It also fires the replaced event that
    /// reactive listeners see, even when the listener stays the same.
    /// </summary>
    public void ReplaceWaitForSurvivorUnlockScreenCloseActionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWaitForSurvivorUnlockScreenCloseActionUniqueStateListener newListener) {
        var index = 875;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws if the component is absent.
    /// </summary>
    public void RemoveWaitForSurvivorUnlockScreenCloseActionUniqueStateListener() {
        RemoveComponent(875);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWalkDirectionStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent walkDirectionStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent)GetComponent(876); }
    }

    public bool hasWalkDirectionStateListener {
        get { return HasComponent(876); }
    }

    /// <summary>
    /// Both fields are set before AddComponent. If the order were reversed, observers of the add
    /// event would see stale pooled values.
    /// </summary>
    public void AddWalkDirectionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkDirectionStateListener newListener) {
        var index = 876;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps the target and the listener together. There is no way to change just one.
    /// </summary>
    public void ReplaceWalkDirectionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkDirectionStateListener newListener) {
        var index = 876;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkDirectionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkDirectionStateListener() {
        RemoveComponent(876);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWalkSpeedStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent walkSpeedStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent)GetComponent(877); }
    }

    public bool hasWalkSpeedStateListener {
        get { return HasComponent(877); }
    }

    /// <summary>
    /// AddComponent throws on a second add. Both fields are set first so that add events see a
    /// complete component.
    /// </summary>
    public void AddWalkSpeedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkSpeedStateListener newListener) {
        var index = 877;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the component if it is missing, so this is also a safe way to set it once.
    /// </summary>
    public void ReplaceWalkSpeedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWalkSpeedStateListener newListener) {
        var index = 877;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WalkSpeedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWalkSpeedStateListener() {
        RemoveComponent(877);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWaveSpawnEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent waveSpawnEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent)GetComponent(878); }
    }

    public bool hasWaveSpawnEventListener {
        get { return HasComponent(878); }
    }

    /// <summary>
    /// The component has one field, assigned before attaching so that observers never see a
    /// leftover pooled listener.
    /// </summary>
    public void AddWaveSpawnEventListener(TalmeRa.SurvivalCity.Unity.UI.IWaveSpawnEventListener newListener) {
        var index = 878;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWaveSpawnEventListener(TalmeRa.SurvivalCity.Unity.UI.IWaveSpawnEventListener newListener) {
        var index = 878;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WaveSpawnEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWaveSpawnEventListener() {
        RemoveComponent(878);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsMenuItemUI.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent weaponDetailsMenuItemUI {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent)GetComponent(879); }
    }

    public bool hasWeaponDetailsMenuItemUI {
        get { return HasComponent(879); }
    }

    /// <summary>
    /// Adding registers the entity in the index keyed by target. Adding twice throws instead of
    /// making a duplicate index entry.
    /// </summary>
    public void AddWeaponDetailsMenuItemUI(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 879;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new target moves the entity from the old target's index entry to the new
    /// one.
    /// </summary>
    public void ReplaceWeaponDetailsMenuItemUI(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = 879;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing also takes the entity out of the target index.
    /// </summary>
    public void RemoveWeaponDetailsMenuItemUI() {
        RemoveComponent(879);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsMenuItemUIEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent weaponDetailsMenuItemUIEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent)GetComponent(880); }
    }

    public bool hasWeaponDetailsMenuItemUIEventListener {
        get { return HasComponent(880); }
    }

    public void AddWeaponDetailsMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsMenuItemUIEventListener newListener) {
        var index = 880;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsMenuItemUIEventListener newListener) {
        var index = 880;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsMenuItemUIEventListener() {
        RemoveComponent(880);
    }

    /// <summary>
    /// This is a flag component with no data, so presence alone carries the state. It is Unique, so
    /// setting it true on a second entity at the same time breaks the one-holder rule.
    /// </summary>
    public bool isWeaponDetailsSelectedTypeCategoryMenuItemUI {
        get { return HasComponent(881); }
        set {
            // The guard skips redundant changes. Without it, setting true twice would call
            // AddComponent twice and throw, and setting false twice would call RemoveComponent on
            // an absent component and throw.
            if (value != isWeaponDetailsSelectedTypeCategoryMenuItemUI) {
                if (value) {
                    // The same instance is added on every set, rather than creating a new one
                    // through CreateComponent.
                    AddComponent(881, weaponDetailsSelectedTypeCategoryMenuItemUIComponent);
                } else {
                    RemoveComponent(881);
                }
            }
        }
    }

    /// <summary>
    /// This throws if absent. Guard it with
    /// hasWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent weaponDetailsSelectedTypeCategoryMenuItemUIStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent)GetComponent(882); }
    }

    public bool hasWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener {
        get { return HasComponent(882); }
    }

    /// <summary>
    /// The target is a UI entity id and is indexed. Adding puts this entity under that id in the
    /// index.
    /// </summary>
    public void AddWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener newListener) {
        var index = 882;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new target id re-keys this entity in the index.
    /// </summary>
    public void ReplaceWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener newListener) {
        var index = 882;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener() {
        RemoveComponent(882);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsShowForType.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent weaponDetailsShowForType {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent)GetComponent(883); }
    }

    public bool hasWeaponDetailsShowForType {
        get { return HasComponent(883); }
    }

    /// <summary>
    /// Adding puts the entity in the index keyed by weapon type.
    /// </summary>
    public void AddWeaponDetailsShowForType(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = 883;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the type moves the entity between index buckets, and observers receive the replaced
    /// event.
    /// </summary>
    public void ReplaceWeaponDetailsShowForType(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = 883;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing drops the entity from the weapon type index.
    /// </summary>
    public void RemoveWeaponDetailsShowForType() {
        RemoveComponent(883);
    }

    /// <summary>
    /// This throws if absent. It is Unique, so normally only one entity holds it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent weaponDetailsShowForTypeUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent)GetComponent(884); }
    }

    public bool hasWeaponDetailsShowForTypeUniqueStateListener {
        get { return HasComponent(884); }
    }

    /// <summary>
    /// This is Unique, so adding it to a second entity while another holds it breaks that rule.
    /// </summary>
    public void AddWeaponDetailsShowForTypeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsShowForTypeUniqueStateListener newListener) {
        var index = 884;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsShowForTypeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsShowForTypeUniqueStateListener newListener) {
        var index = 884;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsShowForTypeUniqueStateListener() {
        RemoveComponent(884);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsTypeCategoryMenuItemUI.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent weaponDetailsTypeCategoryMenuItemUI {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent)GetComponent(885); }
    }

    public bool hasWeaponDetailsTypeCategoryMenuItemUI {
        get { return HasComponent(885); }
    }

    /// <summary>
    /// Adding puts the item into the weapon type index. Items with the same type end up in one
    /// bucket.
    /// </summary>
    public void AddWeaponDetailsTypeCategoryMenuItemUI(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = 885;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the type re-keys the item in the weapon type index.
    /// </summary>
    public void ReplaceWeaponDetailsTypeCategoryMenuItemUI(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var index = 885;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsTypeCategoryMenuItemUI() {
        RemoveComponent(885);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsTypeCategoryMenuItemUIEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent weaponDetailsTypeCategoryMenuItemUIEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent)GetComponent(886); }
    }

    public bool hasWeaponDetailsTypeCategoryMenuItemUIEventListener {
        get { return HasComponent(886); }
    }

    public void AddWeaponDetailsTypeCategoryMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIEventListener newListener) {
        var index = 886;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsTypeCategoryMenuItemUIEventListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIEventListener newListener) {
        var index = 886;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsTypeCategoryMenuItemUIEventListener() {
        RemoveComponent(886);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsTypeCategoryMenuItemUIStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent weaponDetailsTypeCategoryMenuItemUIStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent)GetComponent(887); }
    }

    public bool hasWeaponDetailsTypeCategoryMenuItemUIStateListener {
        get { return HasComponent(887); }
    }

    /// <summary>
    /// Adding puts this entity into the index by UI entity id.
    /// </summary>
    public void AddWeaponDetailsTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIStateListener newListener) {
        var index = 887;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsTypeCategoryMenuItemUIStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsTypeCategoryMenuItemUIStateListener newListener) {
        var index = 887;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsTypeCategoryMenuItemUIStateListener() {
        RemoveComponent(887);
    }

    /// <summary>
    /// This is a Unique flag. Presence marks the one entity that stands for the weapon parts menu.
    /// </summary>
    public bool isWeaponDetailsWeaponPartsMenu {
        get { return HasComponent(888); }
        set {
            // Without this guard, a repeated true would throw in AddComponent and a repeated false
            // would throw in RemoveComponent.
            if (value != isWeaponDetailsWeaponPartsMenu) {
                if (value) {
                    // The same component instance is added each time, as with the other flags.
                    AddComponent(888, weaponDetailsWeaponPartsMenuComponent);
                } else {
                    RemoveComponent(888);
                }
            }
        }
    }

    /// <summary>
    /// This throws if absent. It is Unique alongside the parts menu flag.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent weaponDetailsWeaponPartsMenuUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent)GetComponent(889); }
    }

    public bool hasWeaponDetailsWeaponPartsMenuUniqueStateListener {
        get { return HasComponent(889); }
    }

    public void AddWeaponDetailsWeaponPartsMenuUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWeaponPartsMenuUniqueStateListener newListener) {
        var index = 889;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsWeaponPartsMenuUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWeaponPartsMenuUniqueStateListener newListener) {
        var index = 889;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsWeaponPartsMenuUniqueStateListener() {
        RemoveComponent(889);
    }

    /// <summary>
    /// This is a Unique flag. Presence marks the one entity that stands for the weapon details
    /// window.
    /// </summary>
    public bool isWeaponDetailsWindow {
        get { return HasComponent(890); }
        set {
            // This guard keeps a repeated set from throwing in AddComponent or RemoveComponent.
            if (value != isWeaponDetailsWindow) {
                if (value) {
                    AddComponent(890, weaponDetailsWindowComponent);
                } else {
                    RemoveComponent(890);
                }
            }
        }
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponDetailsWindowUniqueStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent weaponDetailsWindowUniqueStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent)GetComponent(891); }
    }

    public bool hasWeaponDetailsWindowUniqueStateListener {
        get { return HasComponent(891); }
    }

    public void AddWeaponDetailsWindowUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWindowUniqueStateListener newListener) {
        var index = 891;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponDetailsWindowUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IWeaponDetailsWindowUniqueStateListener newListener) {
        var index = 891;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsWindowUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponDetailsWindowUniqueStateListener() {
        RemoveComponent(891);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponPartsStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent weaponPartsStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent)GetComponent(892); }
    }

    public bool hasWeaponPartsStateListener {
        get { return HasComponent(892); }
    }

    /// <summary>
    /// Both fields are filled before attaching so that add observers see the final target and
    /// listener.
    /// </summary>
    public void AddWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponPartsStateListener newListener) {
        var index = 892;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponPartsStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponPartsStateListener newListener) {
        var index = 892;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponPartsStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponPartsStateListener() {
        RemoveComponent(892);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponSingleGroupEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent weaponSingleGroupEventListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent)GetComponent(893); }
    }

    public bool hasWeaponSingleGroupEventListener {
        get { return HasComponent(893); }
    }

    /// <summary>
    /// The parameter is newEntityId, which maps to the entityId field, not targetEntityId.
    /// </summary>
    public void AddWeaponSingleGroupEventListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponSingleGroupEventListener newListener) {
        var index = 893;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent>(index);
        component.entityId = newEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponSingleGroupEventListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponSingleGroupEventListener newListener) {
        var index = 893;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponSingleGroupEventListenerComponent>(index);
        component.entityId = newEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponSingleGroupEventListener() {
        RemoveComponent(893);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent weaponStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent)GetComponent(894); }
    }

    public bool hasWeaponStateListener {
        get { return HasComponent(894); }
    }

    /// <summary>
    /// AddComponent throws if a weapon state listener is already attached. Use Replace to swap it.
    /// </summary>
    public void AddWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponStateListener newListener) {
        var index = 894;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponStateListener newListener) {
        var index = 894;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveWeaponStateListener() {
        RemoveComponent(894);
    }

    /// <summary>
    /// This throws if absent. Guard it with hasWeaponTemplateStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent weaponTemplateStateListener {
        get { return (TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent)GetComponent(895); }
    }

    public bool hasWeaponTemplateStateListener {
        get { return HasComponent(895); }
    }

    /// <summary>
    /// AddComponent throws if the component is already present on this entity.
    /// </summary>
    public void AddWeaponTemplateStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IWeaponTemplateStateListener newListener) {
        var index = 895;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.WeaponTemplateStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }
}
