/*
 * Gives UI entities typed access to their components: for each kind, a getter casts the stored
 * component at its lookup index, a has-check tests presence, and Add, Replace and Remove methods
 * change it. Add and Replace get an instance through CreateComponent, which in Entitas may return
 * a recycled instance with old values, so every field is written before the instance is attached.
 * Components without data are exposed as a bool property that adds or removes the component.
 * Callers must check presence before reading, adding or removing, because Entitas throws on a
 * missing or duplicate component rather than returning null or ignoring the call.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public sealed partial class UIEntity : Entitas.Entity {

    // HitboxEventListener
    public HitboxEventListenerComponent hitboxEventListener { get { return (HitboxEventListenerComponent)GetComponent(UIComponentsLookup.HitboxEventListener); } }
    /// <summary>
    /// Check this before reading hitboxEventListener: that getter casts what GetComponent returns,
    /// and Entitas throws instead of returning null when the component is absent.
    /// </summary>
    public bool hasHitboxEventListener { get { return HasComponent(UIComponentsLookup.HitboxEventListener); } }

    /// <summary>
    /// Entitas throws if the entity already has this component or is no longer enabled. Use
    /// ReplaceHitboxEventListener when you don't know whether it is present.
    /// </summary>
    public void AddHitboxEventListener(IHitboxEventListener newListener) {
        var index = UIComponentsLookup.HitboxEventListener;
        // CreateComponent may hand back a pooled instance that still holds an earlier listener.
        // The field is set before AddComponent because that call notifies groups and reactive
        // systems, which would otherwise see the stale value.
        var component = (HitboxEventListenerComponent)CreateComponent(index, typeof(HitboxEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present. ReplaceComponent adds it when absent;
    /// otherwise it swaps in this fresh instance and returns the previous one to the pool.
    /// </summary>
    public void ReplaceHitboxEventListener(IHitboxEventListener newListener) {
        var index = UIComponentsLookup.HitboxEventListener;
        var component = (HitboxEventListenerComponent)CreateComponent(index, typeof(HitboxEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws here when the component is absent, so guard with hasHitboxEventListener.
    /// After removal, the instance goes back to the pool and must not be kept.
    /// </summary>
    public void RemoveHitboxEventListener() {
        RemoveComponent(UIComponentsLookup.HitboxEventListener);
    }

    // HitboxStateListener
    public HitboxStateListenerComponent hitboxStateListener { get { return (HitboxStateListenerComponent)GetComponent(UIComponentsLookup.HitboxStateListener); } }
    /// <summary>
    /// Unlike the event listener above, this component stores a target as a CoreEntityId together
    /// with the listener, so each instance is tied to one watched entity.
    /// </summary>
    public bool hasHitboxStateListener { get { return HasComponent(UIComponentsLookup.HitboxStateListener); } }

    /// <summary>
    /// Both fields are written on the possibly recycled instance before AddComponent runs. Leaving
    /// either unset would let observers see a previous owner's target or listener.
    /// </summary>
    public void AddHitboxStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IHitboxStateListener newListener) {
        var index = UIComponentsLookup.HitboxStateListener;
        var component = (HitboxStateListenerComponent)CreateComponent(index, typeof(HitboxStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new instance carrying both values is built even when only one changes. To keep the current
    /// target and change just the listener, pass hitboxStateListener.targetEntityId back in.
    /// </summary>
    public void ReplaceHitboxStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IHitboxStateListener newListener) {
        var index = UIComponentsLookup.HitboxStateListener;
        var component = (HitboxStateListenerComponent)CreateComponent(index, typeof(HitboxStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops both the target id and the listener together; there is no way to clear only one of
    /// them.
    /// </summary>
    public void RemoveHitboxStateListener() {
        RemoveComponent(UIComponentsLookup.HitboxStateListener);
    }

    // Id
    public IdComponent id { get { return (IdComponent)GetComponent(UIComponentsLookup.Id); } }
    /// <summary>
    /// The value is a UIEntityId, which is the same type that KillGoalChestLevelStateListener below
    /// takes as its target. This is how one UI entity's listener can name another UI entity.
    /// </summary>
    public bool hasId { get { return HasComponent(UIComponentsLookup.Id); } }

    /// <summary>
    /// Fails if the entity already has an id. To change an existing id, call ReplaceId instead.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.UIEntityId newValue) {
        var index = UIComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The previous IdComponent is returned to the pool and may later carry another entity's id.
    /// Code that needs the old id should copy id.value before calling this, not hold on to the
    /// component object.
    /// </summary>
    public void ReplaceId(TalmeRa.SurvivalCity.SVShared.UIEntityId newValue) {
        var index = UIComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Afterwards hasId is false and reading id throws, so anything that looks entities up by this
    /// value will no longer find this one.
    /// </summary>
    public void RemoveId() {
        RemoveComponent(UIComponentsLookup.Id);
    }

    // InAppPurchaseProductShopDataStateListener
    public InAppPurchaseProductShopDataStateListenerComponent inAppPurchaseProductShopDataStateListener { get { return (InAppPurchaseProductShopDataStateListenerComponent)GetComponent(UIComponentsLookup.InAppPurchaseProductShopDataStateListener); } }
    /// <summary>
    /// The target here is a MetaEntityId, not the CoreEntityId used by the hitbox and collider
    /// listeners. The watched entity therefore comes from a different id type than those.
    /// </summary>
    public bool hasInAppPurchaseProductShopDataStateListener { get { return HasComponent(UIComponentsLookup.InAppPurchaseProductShopDataStateListener); } }

    /// <summary>
    /// Target and listener are set on the instance before it is attached, for the same
    /// pooled-instance reason as the other Add methods.
    /// </summary>
    public void AddInAppPurchaseProductShopDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductShopDataStateListener newListener) {
        var index = UIComponentsLookup.InAppPurchaseProductShopDataStateListener;
        var component = (InAppPurchaseProductShopDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductShopDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required. Changing only the listener means passing
    /// inAppPurchaseProductShopDataStateListener.targetEntityId back unchanged.
    /// </summary>
    public void ReplaceInAppPurchaseProductShopDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductShopDataStateListener newListener) {
        var index = UIComponentsLookup.InAppPurchaseProductShopDataStateListener;
        var component = (InAppPurchaseProductShopDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductShopDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent. Check hasInAppPurchaseProductShopDataStateListener first.
    /// </summary>
    public void RemoveInAppPurchaseProductShopDataStateListener() {
        RemoveComponent(UIComponentsLookup.InAppPurchaseProductShopDataStateListener);
    }

    // InAppPurchaseProductStateListener
    public InAppPurchaseProductStateListenerComponent inAppPurchaseProductStateListener { get { return (InAppPurchaseProductStateListenerComponent)GetComponent(UIComponentsLookup.InAppPurchaseProductStateListener); } }
    /// <summary>
    /// This also targets a MetaEntityId. It is a separate component from the shop-data listener
    /// above, so one entity can carry both at the same time.
    /// </summary>
    public bool hasInAppPurchaseProductStateListener { get { return HasComponent(UIComponentsLookup.InAppPurchaseProductStateListener); } }

    /// <summary>
    /// Duplicates throw, so a second listener on the same entity must go through Replace, which
    /// discards the first.
    /// </summary>
    public void AddInAppPurchaseProductStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductStateListener newListener) {
        var index = UIComponentsLookup.InAppPurchaseProductStateListener;
        var component = (InAppPurchaseProductStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// This replaces the whole component instance. Any code still holding the old component will
    /// see it reused once the pool hands it out again.
    /// </summary>
    public void ReplaceInAppPurchaseProductStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductStateListener newListener) {
        var index = UIComponentsLookup.InAppPurchaseProductStateListener;
        var component = (InAppPurchaseProductStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal clears both fields together. Re-adding needs the target id again.
    /// </summary>
    public void RemoveInAppPurchaseProductStateListener() {
        RemoveComponent(UIComponentsLookup.InAppPurchaseProductStateListener);
    }

    // InAppPurchaseStoreDataStateListener
    public InAppPurchaseStoreDataStateListenerComponent inAppPurchaseStoreDataStateListener { get { return (InAppPurchaseStoreDataStateListenerComponent)GetComponent(UIComponentsLookup.InAppPurchaseStoreDataStateListener); } }
    /// <summary>
    /// This is another listener keyed by a MetaEntityId. Only one store-data listener can exist per
    /// entity, because Entitas stores at most one component per index.
    /// </summary>
    public bool hasInAppPurchaseStoreDataStateListener { get { return HasComponent(UIComponentsLookup.InAppPurchaseStoreDataStateListener); } }

    /// <summary>
    /// The target and listener are written first, so observers of the add never see a half-filled
    /// component.
    /// </summary>
    public void AddInAppPurchaseStoreDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseStoreDataStateListener newListener) {
        var index = UIComponentsLookup.InAppPurchaseStoreDataStateListener;
        var component = (InAppPurchaseStoreDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseStoreDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// This works as an add when the component is missing, so callers do not need a has-check here.
    /// </summary>
    public void ReplaceInAppPurchaseStoreDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseStoreDataStateListener newListener) {
        var index = UIComponentsLookup.InAppPurchaseStoreDataStateListener;
        var component = (InAppPurchaseStoreDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseStoreDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity that lacks the component.
    /// </summary>
    public void RemoveInAppPurchaseStoreDataStateListener() {
        RemoveComponent(UIComponentsLookup.InAppPurchaseStoreDataStateListener);
    }

    // IncomeForBuildingInfo
    public IncomeForBuildingInfoComponent incomeForBuildingInfo { get { return (IncomeForBuildingInfoComponent)GetComponent(UIComponentsLookup.IncomeForBuildingInfo); } }
    /// <summary>
    /// This component carries data, an Income value, rather than a listener. Read
    /// incomeForBuildingInfo.value only after this check returns true.
    /// </summary>
    public bool hasIncomeForBuildingInfo { get { return HasComponent(UIComponentsLookup.IncomeForBuildingInfo); } }

    /// <summary>
    /// The Income value is assigned as passed; no validation happens here.
    /// </summary>
    public void AddIncomeForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Income newValue) {
        var index = UIComponentsLookup.IncomeForBuildingInfo;
        var component = (IncomeForBuildingInfoComponent)CreateComponent(index, typeof(IncomeForBuildingInfoComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this for updates. Calling Add a second time throws, while Replace fires a replace
    /// notification with the new value.
    /// </summary>
    public void ReplaceIncomeForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Income newValue) {
        var index = UIComponentsLookup.IncomeForBuildingInfo;
        var component = (IncomeForBuildingInfoComponent)CreateComponent(index, typeof(IncomeForBuildingInfoComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal, incomeForBuildingInfo throws on access until the component is added or
    /// replaced again.
    /// </summary>
    public void RemoveIncomeForBuildingInfo() {
        RemoveComponent(UIComponentsLookup.IncomeForBuildingInfo);
    }

    // IncomeForBuildingInfoUniqueStateListener
    public IncomeForBuildingInfoUniqueStateListenerComponent incomeForBuildingInfoUniqueStateListener { get { return (IncomeForBuildingInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.IncomeForBuildingInfoUniqueStateListener); } }
    /// <summary>
    /// This listener takes no target id, unlike the state listeners keyed by CoreEntityId or
    /// MetaEntityId. Its component holds only the listener.
    /// </summary>
    public bool hasIncomeForBuildingInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.IncomeForBuildingInfoUniqueStateListener); } }

    /// <summary>
    /// The single listener field is set before attaching, so a recycled instance never exposes its
    /// previous listener.
    /// </summary>
    public void AddIncomeForBuildingInfoUniqueStateListener(IIncomeForBuildingInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.IncomeForBuildingInfoUniqueStateListener;
        var component = (IncomeForBuildingInfoUniqueStateListenerComponent)CreateComponent(index, typeof(IncomeForBuildingInfoUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the listener by installing a new component instance.
    /// </summary>
    public void ReplaceIncomeForBuildingInfoUniqueStateListener(IIncomeForBuildingInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.IncomeForBuildingInfoUniqueStateListener;
        var component = (IncomeForBuildingInfoUniqueStateListenerComponent)CreateComponent(index, typeof(IncomeForBuildingInfoUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveIncomeForBuildingInfoUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.IncomeForBuildingInfoUniqueStateListener);
    }

    // InDangerStateListener
    public InDangerStateListenerComponent inDangerStateListener { get { return (InDangerStateListenerComponent)GetComponent(UIComponentsLookup.InDangerStateListener); } }
    /// <summary>
    /// Like the hitbox state listener, this component pairs a CoreEntityId target with a listener.
    /// </summary>
    public bool hasInDangerStateListener { get { return HasComponent(UIComponentsLookup.InDangerStateListener); } }

    /// <summary>
    /// Throws on a duplicate. An entity watching a second target needs Replace, which drops the
    /// first target.
    /// </summary>
    public void AddInDangerStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInDangerStateListener newListener) {
        var index = UIComponentsLookup.InDangerStateListener;
        var component = (InDangerStateListenerComponent)CreateComponent(index, typeof(InDangerStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh instance from both arguments, so pass the existing targetEntityId again to
    /// keep the same target.
    /// </summary>
    public void ReplaceInDangerStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInDangerStateListener newListener) {
        var index = UIComponentsLookup.InDangerStateListener;
        var component = (InDangerStateListenerComponent)CreateComponent(index, typeof(InDangerStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the target and the listener together.
    /// </summary>
    public void RemoveInDangerStateListener() {
        RemoveComponent(UIComponentsLookup.InDangerStateListener);
    }

    // InitialDayHasBeenSet
    public bool isInitialDayHasBeenSet {
        // The component's presence is the whole state; it has no fields.
        get { return HasComponent(UIComponentsLookup.InitialDayHasBeenSet); }
        set {
            // Comparing with the current state first makes repeated sets harmless. Setting true
            // twice never reaches AddComponent, which would throw on a duplicate, and setting
            // false when already absent never reaches RemoveComponent, which would throw too.
            if (value != isInitialDayHasBeenSet) {
                var index = UIComponentsLookup.InitialDayHasBeenSet;
                if (value) {
                    // The instance from initialDayHasBeenSetComponent is attached directly, with
                    // no CreateComponent call, because there are no fields to reset.
                    var componentToAdd = initialDayHasBeenSetComponent;
                    AddComponent(index, componentToAdd);
                } else {
                    // This runs only when the flag is currently present, so RemoveComponent cannot
                    // fail on a missing component here.
                    RemoveComponent(index);
                }
            }
        }
    }

    // InProcessForFinishMission
    public bool isInProcessForFinishMission {
        // Reading the flag is just a presence test, so it is false on an entity that never had it
        // set.
        get { return HasComponent(UIComponentsLookup.InProcessForFinishMission); }
        set {
            // As with the other flags, the guard keeps true-to-true and false-to-false from
            // reaching Entitas calls that would throw.
            if (value != isInProcessForFinishMission) {
                var index = UIComponentsLookup.InProcessForFinishMission;
                if (value) {
                    // The instance from inProcessForFinishMissionComponent is added as is, with
                    // nothing written to it first.
                    var componentToAdd = inProcessForFinishMissionComponent;
                    AddComponent(index, componentToAdd);
                } else {
                    // This branch is reached only when the flag is set, so the removal always
                    // finds the component.
                    RemoveComponent(index);
                }
            }
        }
    }

    // InputColliderEventListener
    public InputColliderEventListenerComponent inputColliderEventListener { get { return (InputColliderEventListenerComponent)GetComponent(UIComponentsLookup.InputColliderEventListener); } }
    /// <summary>
    /// This event listener stores only a listener, with no target id.
    /// </summary>
    public bool hasInputColliderEventListener { get { return HasComponent(UIComponentsLookup.InputColliderEventListener); } }

    /// <summary>
    /// The listener is assigned before AddComponent so that observers see it at once.
    /// </summary>
    public void AddInputColliderEventListener(IInputColliderEventListener newListener) {
        var index = UIComponentsLookup.InputColliderEventListener;
        var component = (InputColliderEventListenerComponent)CreateComponent(index, typeof(InputColliderEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this when a listener may already be installed, because Add would throw.
    /// </summary>
    public void ReplaceInputColliderEventListener(IInputColliderEventListener newListener) {
        var index = UIComponentsLookup.InputColliderEventListener;
        var component = (InputColliderEventListenerComponent)CreateComponent(index, typeof(InputColliderEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no input collider event listener is present.
    /// </summary>
    public void RemoveInputColliderEventListener() {
        RemoveComponent(UIComponentsLookup.InputColliderEventListener);
    }

    // InputColliderStateListener
    public InputColliderStateListenerComponent inputColliderStateListener { get { return (InputColliderStateListenerComponent)GetComponent(UIComponentsLookup.InputColliderStateListener); } }
    /// <summary>
    /// This is the state-listener variant for input colliders, paired with a CoreEntityId target.
    /// </summary>
    public bool hasInputColliderStateListener { get { return HasComponent(UIComponentsLookup.InputColliderStateListener); } }

    /// <summary>
    /// Target and listener are both written before attachment.
    /// </summary>
    public void AddInputColliderStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInputColliderStateListener newListener) {
        var index = UIComponentsLookup.InputColliderStateListener;
        var component = (InputColliderStateListenerComponent)CreateComponent(index, typeof(InputColliderStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values are replaced together, so pass inputColliderStateListener.targetEntityId back to
    /// keep the old target.
    /// </summary>
    public void ReplaceInputColliderStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInputColliderStateListener newListener) {
        var index = UIComponentsLookup.InputColliderStateListener;
        var component = (InputColliderStateListenerComponent)CreateComponent(index, typeof(InputColliderStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent.
    /// </summary>
    public void RemoveInputColliderStateListener() {
        RemoveComponent(UIComponentsLookup.InputColliderStateListener);
    }

    // InSurvivorMovementMode
    public bool isInSurvivorMovementMode {
        // This is a data-free flag like isInitialDayHasBeenSet; presence alone means true.
        get { return HasComponent(UIComponentsLookup.InSurvivorMovementMode); }
        set {
            // The equality guard means assigning the current value does nothing, so it triggers no
            // add or remove notifications.
            if (value != isInSurvivorMovementMode) {
                var index = UIComponentsLookup.InSurvivorMovementMode;
                if (value) {
                    // The instance from inSurvivorMovementModeComponent is attached unchanged.
                    var componentToAdd = inSurvivorMovementModeComponent;
                    AddComponent(index, componentToAdd);
                } else {
                    // Reached only when the flag is present, so the removal cannot throw for a
                    // missing component.
                    RemoveComponent(index);
                }
            }
        }
    }

    // InSurvivorMovementModeUniqueStateListener
    public InSurvivorMovementModeUniqueStateListenerComponent inSurvivorMovementModeUniqueStateListener { get { return (InSurvivorMovementModeUniqueStateListenerComponent)GetComponent(UIComponentsLookup.InSurvivorMovementModeUniqueStateListener); } }
    /// <summary>
    /// This listener has no target id, unlike CoreEntityId-keyed listeners such as
    /// InDangerStateListener.
    /// </summary>
    public bool hasInSurvivorMovementModeUniqueStateListener { get { return HasComponent(UIComponentsLookup.InSurvivorMovementModeUniqueStateListener); } }

    /// <summary>
    /// Throws if one is already present. A second listener replaces the first only through Replace.
    /// </summary>
    public void AddInSurvivorMovementModeUniqueStateListener(IInSurvivorMovementModeUniqueStateListener newListener) {
        var index = UIComponentsLookup.InSurvivorMovementModeUniqueStateListener;
        var component = (InSurvivorMovementModeUniqueStateListenerComponent)CreateComponent(index, typeof(InSurvivorMovementModeUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Installs a new instance holding the new listener.
    /// </summary>
    public void ReplaceInSurvivorMovementModeUniqueStateListener(IInSurvivorMovementModeUniqueStateListener newListener) {
        var index = UIComponentsLookup.InSurvivorMovementModeUniqueStateListener;
        var component = (InSurvivorMovementModeUniqueStateListenerComponent)CreateComponent(index, typeof(InSurvivorMovementModeUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveInSurvivorMovementModeUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.InSurvivorMovementModeUniqueStateListener);
    }

    // JoinMapCommandGroupEventListener
    public JoinMapCommandGroupEventListenerComponent joinMapCommandGroupEventListener { get { return (JoinMapCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.JoinMapCommandGroupEventListener); } }
    /// <summary>
    /// Only one listener of this kind fits on an entity, since Entitas stores at most one component
    /// per index.
    /// </summary>
    public bool hasJoinMapCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.JoinMapCommandGroupEventListener); } }

    /// <summary>
    /// The listener is written before attachment so the added component is complete when observers
    /// react.
    /// </summary>
    public void AddJoinMapCommandGroupEventListener(IJoinMapCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.JoinMapCommandGroupEventListener;
        var component = (JoinMapCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when missing and swaps otherwise, so it is the safe call when presence is unknown.
    /// </summary>
    public void ReplaceJoinMapCommandGroupEventListener(IJoinMapCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.JoinMapCommandGroupEventListener;
        var component = (JoinMapCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity without this listener.
    /// </summary>
    public void RemoveJoinMapCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.JoinMapCommandGroupEventListener);
    }

    // JoinMapResponseCommandGroupEventListener
    public JoinMapResponseCommandGroupEventListenerComponent joinMapResponseCommandGroupEventListener { get { return (JoinMapResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.JoinMapResponseCommandGroupEventListener); } }
    /// <summary>
    /// This component is separate from JoinMapCommandGroupEventListener above, and an entity may
    /// carry both.
    /// </summary>
    public bool hasJoinMapResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.JoinMapResponseCommandGroupEventListener); } }

    /// <summary>
    /// Adding a second one throws; use Replace to switch listeners.
    /// </summary>
    public void AddJoinMapResponseCommandGroupEventListener(IJoinMapResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.JoinMapResponseCommandGroupEventListener;
        var component = (JoinMapResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The previous instance is returned to the pool.
    /// </summary>
    public void ReplaceJoinMapResponseCommandGroupEventListener(IJoinMapResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.JoinMapResponseCommandGroupEventListener;
        var component = (JoinMapResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is absent.
    /// </summary>
    public void RemoveJoinMapResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.JoinMapResponseCommandGroupEventListener);
    }

    // JumpAttackStateListener
    public JumpAttackStateListenerComponent jumpAttackStateListener { get { return (JumpAttackStateListenerComponent)GetComponent(UIComponentsLookup.JumpAttackStateListener); } }
    /// <summary>
    /// Pairs a CoreEntityId target with a listener, like the other core-entity state listeners.
    /// </summary>
    public bool hasJumpAttackStateListener { get { return HasComponent(UIComponentsLookup.JumpAttackStateListener); } }

    /// <summary>
    /// Both fields are set on the possibly recycled instance before it is attached.
    /// </summary>
    public void AddJumpAttackStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IJumpAttackStateListener newListener) {
        var index = UIComponentsLookup.JumpAttackStateListener;
        var component = (JumpAttackStateListenerComponent)CreateComponent(index, typeof(JumpAttackStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are needed, even if only the listener changes.
    /// </summary>
    public void ReplaceJumpAttackStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IJumpAttackStateListener newListener) {
        var index = UIComponentsLookup.JumpAttackStateListener;
        var component = (JumpAttackStateListenerComponent)CreateComponent(index, typeof(JumpAttackStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the target and listener together.
    /// </summary>
    public void RemoveJumpAttackStateListener() {
        RemoveComponent(UIComponentsLookup.JumpAttackStateListener);
    }

    // KilledOnMissionStateListener
    public KilledOnMissionStateListenerComponent killedOnMissionStateListener { get { return (KilledOnMissionStateListenerComponent)GetComponent(UIComponentsLookup.KilledOnMissionStateListener); } }
    /// <summary>
    /// This is another CoreEntityId-targeted listener, holding one target per entity.
    /// </summary>
    public bool hasKilledOnMissionStateListener { get { return HasComponent(UIComponentsLookup.KilledOnMissionStateListener); } }

    /// <summary>
    /// Throws on a duplicate add.
    /// </summary>
    public void AddKilledOnMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IKilledOnMissionStateListener newListener) {
        var index = UIComponentsLookup.KilledOnMissionStateListener;
        var component = (KilledOnMissionStateListenerComponent)CreateComponent(index, typeof(KilledOnMissionStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing rebuilds the whole component. To keep the same target, pass
    /// killedOnMissionStateListener.targetEntityId back in.
    /// </summary>
    public void ReplaceKilledOnMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IKilledOnMissionStateListener newListener) {
        var index = UIComponentsLookup.KilledOnMissionStateListener;
        var component = (KilledOnMissionStateListenerComponent)CreateComponent(index, typeof(KilledOnMissionStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveKilledOnMissionStateListener() {
        RemoveComponent(UIComponentsLookup.KilledOnMissionStateListener);
    }

    // KilledUnitCountUniqueStateListener
    public KilledUnitCountUniqueStateListenerComponent killedUnitCountUniqueStateListener { get { return (KilledUnitCountUniqueStateListenerComponent)GetComponent(UIComponentsLookup.KilledUnitCountUniqueStateListener); } }
    /// <summary>
    /// This unique-style listener has no target id field.
    /// </summary>
    public bool hasKilledUnitCountUniqueStateListener { get { return HasComponent(UIComponentsLookup.KilledUnitCountUniqueStateListener); } }

    /// <summary>
    /// The listener is set before AddComponent runs.
    /// </summary>
    public void AddKilledUnitCountUniqueStateListener(IKilledUnitCountUniqueStateListener newListener) {
        var index = UIComponentsLookup.KilledUnitCountUniqueStateListener;
        var component = (KilledUnitCountUniqueStateListenerComponent)CreateComponent(index, typeof(KilledUnitCountUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new instance holding only the new listener.
    /// </summary>
    public void ReplaceKilledUnitCountUniqueStateListener(IKilledUnitCountUniqueStateListener newListener) {
        var index = UIComponentsLookup.KilledUnitCountUniqueStateListener;
        var component = (KilledUnitCountUniqueStateListenerComponent)CreateComponent(index, typeof(KilledUnitCountUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is missing.
    /// </summary>
    public void RemoveKilledUnitCountUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.KilledUnitCountUniqueStateListener);
    }

    // KillGoalChestLevel
    public KillGoalChestLevelComponent killGoalChestLevel { get { return (KillGoalChestLevelComponent)GetComponent(UIComponentsLookup.KillGoalChestLevel); } }
    /// <summary>
    /// Holds a plain int. No range check exists here, so zero, negative or very large values are
    /// stored exactly as given.
    /// </summary>
    public bool hasKillGoalChestLevel { get { return HasComponent(UIComponentsLookup.KillGoalChestLevel); } }

    /// <summary>
    /// The value is copied into the possibly recycled instance before attachment; for example,
    /// AddKillGoalChestLevel(3) leaves killGoalChestLevel.value equal to 3.
    /// </summary>
    public void AddKillGoalChestLevel(int newValue) {
        var index = UIComponentsLookup.KillGoalChestLevel;
        var component = (KillGoalChestLevelComponent)CreateComponent(index, typeof(KillGoalChestLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each update creates a new instance, and the old one is pooled, so read
    /// killGoalChestLevel.value again after replacing rather than keeping the old component.
    /// </summary>
    public void ReplaceKillGoalChestLevel(int newValue) {
        var index = UIComponentsLookup.KillGoalChestLevel;
        var component = (KillGoalChestLevelComponent)CreateComponent(index, typeof(KillGoalChestLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Afterwards killGoalChestLevel throws on access until the value is added again.
    /// </summary>
    public void RemoveKillGoalChestLevel() {
        RemoveComponent(UIComponentsLookup.KillGoalChestLevel);
    }

    // KillGoalChestLevelStateListener
    public KillGoalChestLevelStateListenerComponent killGoalChestLevelStateListener { get { return (KillGoalChestLevelStateListenerComponent)GetComponent(UIComponentsLookup.KillGoalChestLevelStateListener); } }
    /// <summary>
    /// The target is a UIEntityId, the same type held by the Id component, so this listener names
    /// another UI entity rather than a core or meta entity.
    /// </summary>
    public bool hasKillGoalChestLevelStateListener { get { return HasComponent(UIComponentsLookup.KillGoalChestLevelStateListener); } }

    /// <summary>
    /// Target and listener are assigned before AddComponent so that observers never see stale
    /// fields.
    /// </summary>
    public void AddKillGoalChestLevelStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, IKillGoalChestLevelStateListener newListener) {
        var index = UIComponentsLookup.KillGoalChestLevelStateListener;
        var component = (KillGoalChestLevelStateListenerComponent)CreateComponent(index, typeof(KillGoalChestLevelStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pass killGoalChestLevelStateListener.targetEntityId again to keep the current target while
    /// changing the listener.
    /// </summary>
    public void ReplaceKillGoalChestLevelStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, IKillGoalChestLevelStateListener newListener) {
        var index = UIComponentsLookup.KillGoalChestLevelStateListener;
        var component = (KillGoalChestLevelStateListenerComponent)CreateComponent(index, typeof(KillGoalChestLevelStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveKillGoalChestLevelStateListener() {
        RemoveComponent(UIComponentsLookup.KillGoalChestLevelStateListener);
    }

    // KillGoalGoldIncrease
    public KillGoalGoldIncreaseComponent killGoalGoldIncrease { get { return (KillGoalGoldIncreaseComponent)GetComponent(UIComponentsLookup.KillGoalGoldIncrease); } }
    /// <summary>
    /// Check this before reading killGoalGoldIncrease, because the getter throws when the component
    /// is missing.
    /// </summary>
    public bool hasKillGoalGoldIncrease { get { return HasComponent(UIComponentsLookup.KillGoalGoldIncrease); } }

    /// <summary>
    /// Stores any int unchecked and throws if the entity already has this component; for example,
    /// AddKillGoalGoldIncrease(50) makes killGoalGoldIncrease.value read 50.
    /// </summary>
    public void AddKillGoalGoldIncrease(int newValue) {
        var index = UIComponentsLookup.KillGoalGoldIncrease;
        var component = (KillGoalGoldIncreaseComponent)CreateComponent(index, typeof(KillGoalGoldIncreaseComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
}
