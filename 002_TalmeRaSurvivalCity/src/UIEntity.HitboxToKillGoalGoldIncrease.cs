using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public sealed partial class UIEntity : Entitas.Entity {

    // HitboxEventListener
    public HitboxEventListenerComponent hitboxEventListener { get { return (HitboxEventListenerComponent)GetComponent(360); } }
    public bool hasHitboxEventListener { get { return HasComponent(360); } }

    /// <summary>
    /// Throws if this entity already has a hitbox event listener; use ReplaceHitboxEventListener
    /// when one may already be present.
    /// </summary>
    public void AddHitboxEventListener(IHitboxEventListener newListener) {
        var index = 360;
        // CreateComponent may hand back a pooled instance from an earlier removal, so every field
        // is assigned before the component is attached. Stale values would otherwise reach
        // listeners.
        var component = (HitboxEventListenerComponent)CreateComponent(index, typeof(HitboxEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present: it adds when absent and swaps when present,
    /// so callers need no hasHitboxEventListener check first.
    /// </summary>
    public void ReplaceHitboxEventListener(IHitboxEventListener newListener) {
        // Must stay the same index as the getter, the has check and Remove above. A mismatch would
        // read or remove a different component type and fail the cast.
        var index = 360;
        var component = (HitboxEventListenerComponent)CreateComponent(index, typeof(HitboxEventListenerComponent));
        component.listener = newListener;
        // A fresh component is built rather than mutating the attached one, so that replacing
        // raises the entity's replace event for any groups or listeners watching this index.
        ReplaceComponent(index, component);
    }

    public void RemoveHitboxEventListener() {
        // Throws if the component is absent; guard with hasHitboxEventListener when unsure.
        RemoveComponent(360);
    }

    // HitboxStateListener
    public HitboxStateListenerComponent hitboxStateListener { get { return (HitboxStateListenerComponent)GetComponent(361); } }
    public bool hasHitboxStateListener { get { return HasComponent(361); } }

    /// <summary>
    /// The target id and the listener are stored together. One entity can hold only one of these
    /// components, so it follows a single core entity at a time.
    /// </summary>
    public void AddHitboxStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IHitboxStateListener newListener) {
        var index = 361;
        var component = (HitboxStateListenerComponent)CreateComponent(index, typeof(HitboxStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are overwritten. To change only the target, pass the current listener back in,
    /// and the reverse.
    /// </summary>
    public void ReplaceHitboxStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IHitboxStateListener newListener) {
        var index = 361;
        var component = (HitboxStateListenerComponent)CreateComponent(index, typeof(HitboxStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveHitboxStateListener() {
        RemoveComponent(361);
    }

    // Id
    public IdComponent id { get { return (IdComponent)GetComponent(362); } }
    public bool hasId { get { return HasComponent(362); } }

    /// <summary>
    /// Adding an id a second time throws. Reassign it with ReplaceId.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.UIEntityId newValue) {
        var index = 362;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only the value stored on this entity changes here. Anything already keyed by the old id is
    /// not touched by this call.
    /// </summary>
    public void ReplaceId(TalmeRa.SurvivalCity.SVShared.UIEntityId newValue) {
        var index = 362;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(362);
    }

    // InAppPurchaseProductShopDataStateListener
    public InAppPurchaseProductShopDataStateListenerComponent inAppPurchaseProductShopDataStateListener { get { return (InAppPurchaseProductShopDataStateListenerComponent)GetComponent(363); } }
    public bool hasInAppPurchaseProductShopDataStateListener { get { return HasComponent(363); } }

    /// <summary>
    /// The target here is a meta entity id, not a core entity id, unlike the hitbox and danger
    /// listeners.
    /// </summary>
    public void AddInAppPurchaseProductShopDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductShopDataStateListener newListener) {
        var index = 363;
        var component = (InAppPurchaseProductShopDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductShopDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInAppPurchaseProductShopDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductShopDataStateListener newListener) {
        var index = 363;
        var component = (InAppPurchaseProductShopDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductShopDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInAppPurchaseProductShopDataStateListener() {
        RemoveComponent(363);
    }

    // InAppPurchaseProductStateListener
    public InAppPurchaseProductStateListenerComponent inAppPurchaseProductStateListener { get { return (InAppPurchaseProductStateListenerComponent)GetComponent(364); } }
    public bool hasInAppPurchaseProductStateListener { get { return HasComponent(364); } }

    public void AddInAppPurchaseProductStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductStateListener newListener) {
        var index = 364;
        var component = (InAppPurchaseProductStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInAppPurchaseProductStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseProductStateListener newListener) {
        var index = 364;
        var component = (InAppPurchaseProductStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseProductStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInAppPurchaseProductStateListener() {
        RemoveComponent(364);
    }

    // InAppPurchaseStoreDataStateListener
    public InAppPurchaseStoreDataStateListenerComponent inAppPurchaseStoreDataStateListener { get { return (InAppPurchaseStoreDataStateListenerComponent)GetComponent(365); } }
    public bool hasInAppPurchaseStoreDataStateListener { get { return HasComponent(365); } }

    public void AddInAppPurchaseStoreDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseStoreDataStateListener newListener) {
        var index = 365;
        var component = (InAppPurchaseStoreDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseStoreDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInAppPurchaseStoreDataStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, IInAppPurchaseStoreDataStateListener newListener) {
        var index = 365;
        var component = (InAppPurchaseStoreDataStateListenerComponent)CreateComponent(index, typeof(InAppPurchaseStoreDataStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInAppPurchaseStoreDataStateListener() {
        RemoveComponent(365);
    }

    // IncomeForBuildingInfo
    public IncomeForBuildingInfoComponent incomeForBuildingInfo { get { return (IncomeForBuildingInfoComponent)GetComponent(366); } }
    public bool hasIncomeForBuildingInfo { get { return HasComponent(366); } }

    /// <summary>
    /// The Income value is assigned as given; this method performs no copy of its own.
    /// </summary>
    public void AddIncomeForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Income newValue) {
        var index = 366;
        var component = (IncomeForBuildingInfoComponent)CreateComponent(index, typeof(IncomeForBuildingInfoComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceIncomeForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Income newValue) {
        var index = 366;
        var component = (IncomeForBuildingInfoComponent)CreateComponent(index, typeof(IncomeForBuildingInfoComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIncomeForBuildingInfo() {
        RemoveComponent(366);
    }

    // IncomeForBuildingInfoUniqueStateListener
    public IncomeForBuildingInfoUniqueStateListenerComponent incomeForBuildingInfoUniqueStateListener { get { return (IncomeForBuildingInfoUniqueStateListenerComponent)GetComponent(367); } }
    public bool hasIncomeForBuildingInfoUniqueStateListener { get { return HasComponent(367); } }

    /// <summary>
    /// This listener has no target id, only a listener. Any pairing with a single source entity is
    /// not set here.
    /// </summary>
    public void AddIncomeForBuildingInfoUniqueStateListener(IIncomeForBuildingInfoUniqueStateListener newListener) {
        var index = 367;
        var component = (IncomeForBuildingInfoUniqueStateListenerComponent)CreateComponent(index, typeof(IncomeForBuildingInfoUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceIncomeForBuildingInfoUniqueStateListener(IIncomeForBuildingInfoUniqueStateListener newListener) {
        var index = 367;
        var component = (IncomeForBuildingInfoUniqueStateListenerComponent)CreateComponent(index, typeof(IncomeForBuildingInfoUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveIncomeForBuildingInfoUniqueStateListener() {
        RemoveComponent(367);
    }

    // InDangerStateListener
    public InDangerStateListenerComponent inDangerStateListener { get { return (InDangerStateListenerComponent)GetComponent(368); } }
    public bool hasInDangerStateListener { get { return HasComponent(368); } }

    public void AddInDangerStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInDangerStateListener newListener) {
        var index = 368;
        var component = (InDangerStateListenerComponent)CreateComponent(index, typeof(InDangerStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInDangerStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInDangerStateListener newListener) {
        var index = 368;
        var component = (InDangerStateListenerComponent)CreateComponent(index, typeof(InDangerStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInDangerStateListener() {
        RemoveComponent(368);
    }

    // InitialDayHasBeenSet
    public bool isInitialDayHasBeenSet {
        get { return HasComponent(369); }
        // The setter compares against the current state first. Setting true twice, or false on an
        // entity without the flag, does nothing instead of throwing.
        set {
            if (value != isInitialDayHasBeenSet) {
                var index = 369;
                if (value) {
                    // The flag has no fields, so the same shared component instance is attached
                    // each time rather than one made through CreateComponent.
                    var componentToAdd = initialDayHasBeenSetComponent;
                    AddComponent(index, componentToAdd);
                } else {
                    // Clearing only detaches the flag; the shared instance stays available for the
                    // next set.
                    RemoveComponent(index);
                }
            }
        }
    }

    // InProcessForFinishMission
    public bool isInProcessForFinishMission {
        get { return HasComponent(370); }
        // Same guarded toggle as isInitialDayHasBeenSet: repeated sets are no-ops, and only a real
        // change adds or removes the component and raises its events.
        set {
            if (value != isInProcessForFinishMission) {
                var index = 370;
                if (value) {
                    // This is a shared fieldless instance, so it must never be given state, since
                    // every entity carrying the flag holds the same object.
                    var componentToAdd = inProcessForFinishMissionComponent;
                    AddComponent(index, componentToAdd);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // InputColliderEventListener
    public InputColliderEventListenerComponent inputColliderEventListener { get { return (InputColliderEventListenerComponent)GetComponent(371); } }
    public bool hasInputColliderEventListener { get { return HasComponent(371); } }

    public void AddInputColliderEventListener(IInputColliderEventListener newListener) {
        var index = 371;
        var component = (InputColliderEventListenerComponent)CreateComponent(index, typeof(InputColliderEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInputColliderEventListener(IInputColliderEventListener newListener) {
        var index = 371;
        var component = (InputColliderEventListenerComponent)CreateComponent(index, typeof(InputColliderEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInputColliderEventListener() {
        RemoveComponent(371);
    }

    // InputColliderStateListener
    public InputColliderStateListenerComponent inputColliderStateListener { get { return (InputColliderStateListenerComponent)GetComponent(372); } }
    public bool hasInputColliderStateListener { get { return HasComponent(372); } }

    /// <summary>
    /// The listener and its core entity target are stored on one component, so one entity tracks
    /// input collider state for one target only.
    /// </summary>
    public void AddInputColliderStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInputColliderStateListener newListener) {
        var index = 372;
        var component = (InputColliderStateListenerComponent)CreateComponent(index, typeof(InputColliderStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInputColliderStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IInputColliderStateListener newListener) {
        var index = 372;
        var component = (InputColliderStateListenerComponent)CreateComponent(index, typeof(InputColliderStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInputColliderStateListener() {
        RemoveComponent(372);
    }

    // InSurvivorMovementMode
    public bool isInSurvivorMovementMode {
        get { return HasComponent(373); }
        // Guarded toggle; reading the property and setting it to the same value never throws.
        set {
            if (value != isInSurvivorMovementMode) {
                var index = 373;
                if (value) {
                    // Shared fieldless flag instance; do not mutate it.
                    var componentToAdd = inSurvivorMovementModeComponent;
                    AddComponent(index, componentToAdd);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // InSurvivorMovementModeUniqueStateListener
    public InSurvivorMovementModeUniqueStateListenerComponent inSurvivorMovementModeUniqueStateListener { get { return (InSurvivorMovementModeUniqueStateListenerComponent)GetComponent(374); } }
    public bool hasInSurvivorMovementModeUniqueStateListener { get { return HasComponent(374); } }

    /// <summary>
    /// Has no target id, only a listener, like the other UniqueStateListener accessors.
    /// </summary>
    public void AddInSurvivorMovementModeUniqueStateListener(IInSurvivorMovementModeUniqueStateListener newListener) {
        var index = 374;
        var component = (InSurvivorMovementModeUniqueStateListenerComponent)CreateComponent(index, typeof(InSurvivorMovementModeUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceInSurvivorMovementModeUniqueStateListener(IInSurvivorMovementModeUniqueStateListener newListener) {
        var index = 374;
        var component = (InSurvivorMovementModeUniqueStateListenerComponent)CreateComponent(index, typeof(InSurvivorMovementModeUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveInSurvivorMovementModeUniqueStateListener() {
        RemoveComponent(374);
    }

    // JoinMapCommandGroupEventListener
    public JoinMapCommandGroupEventListenerComponent joinMapCommandGroupEventListener { get { return (JoinMapCommandGroupEventListenerComponent)GetComponent(375); } }
    public bool hasJoinMapCommandGroupEventListener { get { return HasComponent(375); } }

    /// <summary>
    /// Throws if already present. Replace is the idempotent way to install the listener.
    /// </summary>
    public void AddJoinMapCommandGroupEventListener(IJoinMapCommandGroupEventListener newListener) {
        var index = 375;
        var component = (JoinMapCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceJoinMapCommandGroupEventListener(IJoinMapCommandGroupEventListener newListener) {
        var index = 375;
        var component = (JoinMapCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveJoinMapCommandGroupEventListener() {
        RemoveComponent(375);
    }

    // JoinMapResponseCommandGroupEventListener
    public JoinMapResponseCommandGroupEventListenerComponent joinMapResponseCommandGroupEventListener { get { return (JoinMapResponseCommandGroupEventListenerComponent)GetComponent(376); } }
    public bool hasJoinMapResponseCommandGroupEventListener { get { return HasComponent(376); } }

    /// <summary>
    /// The response listener is a separate component from the join map listener at the previous
    /// index. An entity can hold both, and each is removed on its own.
    /// </summary>
    public void AddJoinMapResponseCommandGroupEventListener(IJoinMapResponseCommandGroupEventListener newListener) {
        var index = 376;
        var component = (JoinMapResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceJoinMapResponseCommandGroupEventListener(IJoinMapResponseCommandGroupEventListener newListener) {
        var index = 376;
        var component = (JoinMapResponseCommandGroupEventListenerComponent)CreateComponent(index, typeof(JoinMapResponseCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveJoinMapResponseCommandGroupEventListener() {
        RemoveComponent(376);
    }

    // JumpAttackStateListener
    public JumpAttackStateListenerComponent jumpAttackStateListener { get { return (JumpAttackStateListenerComponent)GetComponent(377); } }
    public bool hasJumpAttackStateListener { get { return HasComponent(377); } }

    /// <summary>
    /// Throws on a second add. Replace changes the target and the listener together.
    /// </summary>
    public void AddJumpAttackStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IJumpAttackStateListener newListener) {
        var index = 377;
        var component = (JumpAttackStateListenerComponent)CreateComponent(index, typeof(JumpAttackStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceJumpAttackStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IJumpAttackStateListener newListener) {
        var index = 377;
        var component = (JumpAttackStateListenerComponent)CreateComponent(index, typeof(JumpAttackStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveJumpAttackStateListener() {
        RemoveComponent(377);
    }

    // KilledOnMissionStateListener
    public KilledOnMissionStateListenerComponent killedOnMissionStateListener { get { return (KilledOnMissionStateListenerComponent)GetComponent(378); } }
    public bool hasKilledOnMissionStateListener { get { return HasComponent(378); } }

    /// <summary>
    /// Both the target entity and the listener must be supplied; neither has a default.
    /// </summary>
    public void AddKilledOnMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IKilledOnMissionStateListener newListener) {
        var index = 378;
        var component = (KilledOnMissionStateListenerComponent)CreateComponent(index, typeof(KilledOnMissionStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceKilledOnMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IKilledOnMissionStateListener newListener) {
        var index = 378;
        var component = (KilledOnMissionStateListenerComponent)CreateComponent(index, typeof(KilledOnMissionStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveKilledOnMissionStateListener() {
        RemoveComponent(378);
    }

    // KilledUnitCountUniqueStateListener
    public KilledUnitCountUniqueStateListenerComponent killedUnitCountUniqueStateListener { get { return (KilledUnitCountUniqueStateListenerComponent)GetComponent(379); } }
    public bool hasKilledUnitCountUniqueStateListener { get { return HasComponent(379); } }

    /// <summary>
    /// Adding while present throws. Use ReplaceKilledUnitCountUniqueStateListener to swap the
    /// listener.
    /// </summary>
    public void AddKilledUnitCountUniqueStateListener(IKilledUnitCountUniqueStateListener newListener) {
        var index = 379;
        var component = (KilledUnitCountUniqueStateListenerComponent)CreateComponent(index, typeof(KilledUnitCountUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceKilledUnitCountUniqueStateListener(IKilledUnitCountUniqueStateListener newListener) {
        var index = 379;
        var component = (KilledUnitCountUniqueStateListenerComponent)CreateComponent(index, typeof(KilledUnitCountUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveKilledUnitCountUniqueStateListener() {
        RemoveComponent(379);
    }

    // KillGoalChestLevel
    public KillGoalChestLevelComponent killGoalChestLevel { get { return (KillGoalChestLevelComponent)GetComponent(380); } }
    public bool hasKillGoalChestLevel { get { return HasComponent(380); } }

    /// <summary>
    /// The level is a plain int with no range check here, so negative or zero values are stored as
    /// given.
    /// </summary>
    public void AddKillGoalChestLevel(int newValue) {
        var index = 380;
        var component = (KillGoalChestLevelComponent)CreateComponent(index, typeof(KillGoalChestLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The level is written through a new component so that watchers of this index see a replace
    /// event even when the number is unchanged.
    /// </summary>
    public void ReplaceKillGoalChestLevel(int newValue) {
        var index = 380;
        var component = (KillGoalChestLevelComponent)CreateComponent(index, typeof(KillGoalChestLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveKillGoalChestLevel() {
        RemoveComponent(380);
    }

    // KillGoalChestLevelStateListener
    public KillGoalChestLevelStateListenerComponent killGoalChestLevelStateListener { get { return (KillGoalChestLevelStateListenerComponent)GetComponent(381); } }
    public bool hasKillGoalChestLevelStateListener { get { return HasComponent(381); } }

    /// <summary>
    /// Unlike the core and meta targeted listeners, this one targets a UI entity id, so it follows
    /// another UI entity's chest level.
    /// </summary>
    public void AddKillGoalChestLevelStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, IKillGoalChestLevelStateListener newListener) {
        var index = 381;
        var component = (KillGoalChestLevelStateListenerComponent)CreateComponent(index, typeof(KillGoalChestLevelStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceKillGoalChestLevelStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, IKillGoalChestLevelStateListener newListener) {
        var index = 381;
        var component = (KillGoalChestLevelStateListenerComponent)CreateComponent(index, typeof(KillGoalChestLevelStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveKillGoalChestLevelStateListener() {
        RemoveComponent(381);
    }

    // KillGoalGoldIncrease
    public KillGoalGoldIncreaseComponent killGoalGoldIncrease { get { return (KillGoalGoldIncreaseComponent)GetComponent(382); } }
    public bool hasKillGoalGoldIncrease { get { return HasComponent(382); } }

    /// <summary>
    /// No bounds are checked, and the value is stored as given. Adding while present throws; this
    /// block offers no Replace or Remove for this component.
    /// </summary>
    public void AddKillGoalGoldIncrease(int newValue) {
        var index = 382;
        var component = (KillGoalGoldIncreaseComponent)CreateComponent(index, typeof(KillGoalGoldIncreaseComponent));
        component.value = newValue;
        AddComponent(index, component);
    }
}
