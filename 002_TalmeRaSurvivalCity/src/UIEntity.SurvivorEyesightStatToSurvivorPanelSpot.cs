public sealed partial class UIEntity {
    /// <summary>
    /// Swaps in a new eyesight stat listener component on this UI entity. Both the core-context
    /// target id and the listener are written onto the component before ReplaceComponent runs, so
    /// by the time it is stored both fields already hold the new values.
    /// </summary>
    public void ReplaceSurvivorEyesightStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorEyesightStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorEyesightStatStateListener;
        // The cast to the concrete component type holds only if CreateComponent returns an
        // instance of the Type passed as its second argument. The lookup index and that Type must
        // name the same component.
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorEyesightStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorEyesightStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes by lookup index alone. No presence check is made here, so what happens when the
    /// entity lacks this component is decided by RemoveComponent.
    /// </summary>
    public void RemoveSurvivorEyesightStatStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorEyesightStatStateListener);
    }

    /// <summary>
    /// Casts whatever is stored at the food stat listener index to its concrete type. The getter
    /// does no presence check of its own, so test hasSurvivorFoodStatStateListener first when the
    /// component may be absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorFoodStatStateListenerComponent survivorFoodStatStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorFoodStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorFoodStatStateListener); } }
    /// <summary>
    /// Presence test against the same lookup index that the getter and the Add, Replace and Remove
    /// methods for this component use.
    /// </summary>
    public bool hasSurvivorFoodStatStateListener { get { return HasComponent(UIComponentsLookup.SurvivorFoodStatStateListener); } }

    /// <summary>
    /// Attaches a food stat listener whose target is a CoreEntityId. Use this for the first attach
    /// and the Replace variant when the entity may already carry the component, since the two
    /// differ only in the final call.
    /// </summary>
    public void AddSurvivorFoodStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorFoodStatStateListener newListener) {
        // One index feeds CreateComponent, AddComponent and the getter above. If a component of
        // another type ended up stored at this index, the cast in survivorFoodStatStateListener
        // would throw InvalidCastException on the next read.
        var index = UIComponentsLookup.SurvivorFoodStatStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorFoodStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorFoodStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // The component is handed over only after both fields are set, so anything triggered by
        // AddComponent sees the new target and listener rather than unset fields.
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are overwritten on every call. To change only the listener, pass the current
    /// survivorFoodStatStateListener.targetEntityId back in as newTargetEntityId; otherwise the
    /// target changes as well.
    /// </summary>
    public void ReplaceSurvivorFoodStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorFoodStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorFoodStatStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorFoodStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorFoodStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the food stat listener component from this entity through its lookup index.
    /// </summary>
    public void RemoveSurvivorFoodStatStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorFoodStatStateListener);
    }

    /// <summary>
    /// Reads the component holding a single SurvivorId in its value field, cast to its concrete
    /// type with no presence check; pair it with hasSurvivorInPanelSpot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotComponent survivorInPanelSpot { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotComponent)GetComponent(UIComponentsLookup.SurvivorInPanelSpot); } }
    public bool hasSurvivorInPanelSpot { get { return HasComponent(UIComponentsLookup.SurvivorInPanelSpot); } }

    /// <summary>
    /// Stores one SurvivorId. Unlike the listener components, this one carries a plain value and no
    /// listener.
    /// </summary>
    public void AddSurvivorInPanelSpot(TalmeRa.SurvivalCity.SVShared.SurvivorId newValue) {
        var index = UIComponentsLookup.SurvivorInPanelSpot;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotComponent));
        // value is the component's only field set here, and it is set before AddComponent receives
        // the component.
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the SurvivorId held at this index. For example, to put survivor id b where a was,
    /// call ReplaceSurvivorInPanelSpot(b) on an entity that already has the component;
    /// AddSurvivorInPanelSpot is the call for an entity that has none yet.
    /// </summary>
    public void ReplaceSurvivorInPanelSpot(TalmeRa.SurvivalCity.SVShared.SurvivorId newValue) {
        var index = UIComponentsLookup.SurvivorInPanelSpot;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the SurvivorId component, after which hasSurvivorInPanelSpot reports on an empty
    /// slot.
    /// </summary>
    public void RemoveSurvivorInPanelSpot() {
        RemoveComponent(UIComponentsLookup.SurvivorInPanelSpot);
    }

    /// <summary>
    /// Getter for the listener attached to the in-panel-spot component. Its targetEntityId is a
    /// UIEntityId, whereas the stat and activity listeners in this class take a CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotStateListenerComponent survivorInPanelSpotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorInPanelSpotStateListener); } }
    public bool hasSurvivorInPanelSpotStateListener { get { return HasComponent(UIComponentsLookup.SurvivorInPanelSpotStateListener); } }

    /// <summary>
    /// Takes a UIEntityId target and an ISurvivorInPanelSpotStateListener. Passing a CoreEntityId
    /// here does not compile, which keeps this listener pointed at a UI entity.
    /// </summary>
    public void AddSurvivorInPanelSpotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorInPanelSpotStateListener newListener) {
        var index = UIComponentsLookup.SurvivorInPanelSpotStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotStateListenerComponent));
        // Both fields are filled on the created component in the same order as in every other
        // two-field listener here: target first, then listener.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both the UIEntityId target and the listener. To change just one of them, re-pass
    /// the other from survivorInPanelSpotStateListener.
    /// </summary>
    public void ReplaceSurvivorInPanelSpotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorInPanelSpotStateListener newListener) {
        var index = UIComponentsLookup.SurvivorInPanelSpotStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInPanelSpotStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the in-panel-spot listener by its lookup index.
    /// </summary>
    public void RemoveSurvivorInPanelSpotStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorInPanelSpotStateListener);
    }

    /// <summary>
    /// Getter for the component that carries four ids: two SurvivorId values and two
    /// SurvivorPanelSpotId values, one of each marked from and one marked to.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionComponent survivorInSpotSwappedAction { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionComponent)GetComponent(UIComponentsLookup.SurvivorInSpotSwappedAction); } }
    public bool hasSurvivorInSpotSwappedAction { get { return HasComponent(UIComponentsLookup.SurvivorInSpotSwappedAction); } }

    /// <summary>
    /// Parameters come in the order from survivor, to survivor, from spot, to spot. Calling it with
    /// (a, b, s1, s2) sets fromSurvivorId = a, toSurvivorId = b, fromSurvivorPanelSpotId = s1 and
    /// toSurvivorPanelSpotId = s2. Passing (a, s1, b, s2) fails to compile because the types
    /// differ, but (b, a, s1, s2) compiles and silently swaps the survivors, so match the argument
    /// order with care.
    /// </summary>
    public void AddSurvivorInSpotSwappedAction(TalmeRa.SurvivalCity.SVShared.SurvivorId newFromSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorId newToSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorPanelSpotId newFromSurvivorPanelSpotId, TalmeRa.SurvivalCity.SVShared.SurvivorPanelSpotId newToSurvivorPanelSpotId) {
        var index = UIComponentsLookup.SurvivorInSpotSwappedAction;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionComponent));
        // All four ids are assigned before AddComponent, so the stored component never holds a mix
        // of old and new ids from this call.
        component.fromSurvivorId = newFromSurvivorId;
        component.toSurvivorId = newToSurvivorId;
        component.fromSurvivorPanelSpotId = newFromSurvivorPanelSpotId;
        component.toSurvivorPanelSpotId = newToSurvivorPanelSpotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same four arguments in the same order as the Add variant. There is no overload for
    /// changing a single id, so every call overwrites all four fields.
    /// </summary>
    public void ReplaceSurvivorInSpotSwappedAction(TalmeRa.SurvivalCity.SVShared.SurvivorId newFromSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorId newToSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorPanelSpotId newFromSurvivorPanelSpotId, TalmeRa.SurvivalCity.SVShared.SurvivorPanelSpotId newToSurvivorPanelSpotId) {
        var index = UIComponentsLookup.SurvivorInSpotSwappedAction;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionComponent));
        component.fromSurvivorId = newFromSurvivorId;
        component.toSurvivorId = newToSurvivorId;
        component.fromSurvivorPanelSpotId = newFromSurvivorPanelSpotId;
        component.toSurvivorPanelSpotId = newToSurvivorPanelSpotId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the swapped-action component, with all four ids, by its lookup index.
    /// </summary>
    public void RemoveSurvivorInSpotSwappedAction() {
        RemoveComponent(UIComponentsLookup.SurvivorInSpotSwappedAction);
    }

    /// <summary>
    /// Getter for a listener component that has only a listener field. Unlike the per-target state
    /// listeners there is no targetEntityId, so the component names no entity to watch.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionGroupEventListenerComponent survivorInSpotSwappedActionGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionGroupEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorInSpotSwappedActionGroupEventListener); } }
    public bool hasSurvivorInSpotSwappedActionGroupEventListener { get { return HasComponent(UIComponentsLookup.SurvivorInSpotSwappedActionGroupEventListener); } }

    /// <summary>
    /// Sets just the listener. No target id is taken, so the only thing that tells two such
    /// components apart is the listener object.
    /// </summary>
    public void AddSurvivorInSpotSwappedActionGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorInSpotSwappedActionGroupEventListener newListener) {
        var index = UIComponentsLookup.SurvivorInSpotSwappedActionGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the group event listener. Because listener is the component's only field set here,
    /// this is the way to swap the listener object on an entity that already has one.
    /// </summary>
    public void ReplaceSurvivorInSpotSwappedActionGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorInSpotSwappedActionGroupEventListener newListener) {
        var index = UIComponentsLookup.SurvivorInSpotSwappedActionGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorInSpotSwappedActionGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the group event listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorInSpotSwappedActionGroupEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorInSpotSwappedActionGroupEventListener);
    }

    /// <summary>
    /// Getter for the intelligence stat listener. It has the same shape as the food stat one: a
    /// CoreEntityId target plus a typed listener, cast with no presence check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIntelligenceStatStateListenerComponent survivorIntelligenceStatStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIntelligenceStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorIntelligenceStatStateListener); } }
    public bool hasSurvivorIntelligenceStatStateListener { get { return HasComponent(UIComponentsLookup.SurvivorIntelligenceStatStateListener); } }

    /// <summary>
    /// Attaches an intelligence stat listener. The listener parameter type,
    /// ISurvivorIntelligenceStatStateListener, keeps a food or eyesight listener from being passed
    /// in by mistake.
    /// </summary>
    public void AddSurvivorIntelligenceStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIntelligenceStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIntelligenceStatStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIntelligenceStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIntelligenceStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both the target and the listener are overwritten; re-pass the current targetEntityId when
    /// only the listener should change.
    /// </summary>
    public void ReplaceSurvivorIntelligenceStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIntelligenceStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIntelligenceStatStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIntelligenceStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIntelligenceStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the intelligence stat listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorIntelligenceStatStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIntelligenceStatStateListener);
    }

    /// <summary>
    /// Getter for the constructing state listener. It has its own component type and its own Add,
    /// Replace and Remove methods, separate from the constructing target listener declared below.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingStateListenerComponent survivorIsConstructingStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorIsConstructingStateListener); } }
    public bool hasSurvivorIsConstructingStateListener { get { return HasComponent(UIComponentsLookup.SurvivorIsConstructingStateListener); } }

    /// <summary>
    /// Attaches a constructing state listener aimed at a CoreEntityId. Setting this does not write
    /// any field of the constructing target listener component.
    /// </summary>
    public void AddSurvivorIsConstructingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsConstructingStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIsConstructingStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the constructing state listener, overwriting both the target and the listener on
    /// the component passed to ReplaceComponent.
    /// </summary>
    public void ReplaceSurvivorIsConstructingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsConstructingStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIsConstructingStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only the constructing state listener. The constructing target listener has its own
    /// removal method.
    /// </summary>
    public void RemoveSurvivorIsConstructingStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIsConstructingStateListener);
    }

    /// <summary>
    /// Getter for the constructing target listener. Its fields match the state variant (a
    /// CoreEntityId and a listener), but its listener type is
    /// ISurvivorIsConstructingTargetListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingTargetListenerComponent survivorIsConstructingTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingTargetListenerComponent)GetComponent(UIComponentsLookup.SurvivorIsConstructingTargetListener); } }
    public bool hasSurvivorIsConstructingTargetListener { get { return HasComponent(UIComponentsLookup.SurvivorIsConstructingTargetListener); } }

    /// <summary>
    /// Attaches a constructing target listener. The target id and the listener are independent
    /// arguments, so either may differ from those used for the constructing state listener on the
    /// same entity.
    /// </summary>
    public void AddSurvivorIsConstructingTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsConstructingTargetListener newListener) {
        var index = UIComponentsLookup.SurvivorIsConstructingTargetListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingTargetListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingTargetListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both fields of the constructing target listener through ReplaceComponent.
    /// </summary>
    public void ReplaceSurvivorIsConstructingTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsConstructingTargetListener newListener) {
        var index = UIComponentsLookup.SurvivorIsConstructingTargetListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingTargetListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsConstructingTargetListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the constructing target listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorIsConstructingTargetListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIsConstructingTargetListener);
    }

    /// <summary>
    /// Getter for the gathering state listener. It follows the constructing pair: a state variant
    /// here and a target variant below, each with its own component type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringStateListenerComponent survivorIsGatheringStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorIsGatheringStateListener); } }
    public bool hasSurvivorIsGatheringStateListener { get { return HasComponent(UIComponentsLookup.SurvivorIsGatheringStateListener); } }

    /// <summary>
    /// Attaches a gathering state listener for a CoreEntityId target. Use it when the component is
    /// absent and the Replace variant otherwise.
    /// </summary>
    public void AddSurvivorIsGatheringStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsGatheringStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIsGatheringStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the gathering state listener with a component carrying the new target and listener.
    /// </summary>
    public void ReplaceSurvivorIsGatheringStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsGatheringStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIsGatheringStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the gathering state listener; the gathering target listener is unaffected by this
    /// call.
    /// </summary>
    public void RemoveSurvivorIsGatheringStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIsGatheringStateListener);
    }

    /// <summary>
    /// Getter for the gathering target listener, cast to its concrete type with no presence check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringTargetListenerComponent survivorIsGatheringTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringTargetListenerComponent)GetComponent(UIComponentsLookup.SurvivorIsGatheringTargetListener); } }
    public bool hasSurvivorIsGatheringTargetListener { get { return HasComponent(UIComponentsLookup.SurvivorIsGatheringTargetListener); } }

    /// <summary>
    /// Attaches a gathering target listener. It has the same argument shape as the state variant,
    /// so only the listener's interface type tells the two calls apart at compile time.
    /// </summary>
    public void AddSurvivorIsGatheringTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsGatheringTargetListener newListener) {
        var index = UIComponentsLookup.SurvivorIsGatheringTargetListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringTargetListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringTargetListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the target and the listener of the gathering target listener in one call.
    /// </summary>
    public void ReplaceSurvivorIsGatheringTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsGatheringTargetListener newListener) {
        var index = UIComponentsLookup.SurvivorIsGatheringTargetListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringTargetListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsGatheringTargetListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the gathering target listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorIsGatheringTargetListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIsGatheringTargetListener);
    }

    /// <summary>
    /// Getter for the upgrading state listener, the third state listener in this class that is
    /// paired with a separate target listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingStateListenerComponent survivorIsUpgradingStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorIsUpgradingStateListener); } }
    public bool hasSurvivorIsUpgradingStateListener { get { return HasComponent(UIComponentsLookup.SurvivorIsUpgradingStateListener); } }

    /// <summary>
    /// Attaches an upgrading state listener with a CoreEntityId target.
    /// </summary>
    public void AddSurvivorIsUpgradingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsUpgradingStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIsUpgradingStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the upgrading state listener. Both fields are written before ReplaceComponent
    /// stores the component.
    /// </summary>
    public void ReplaceSurvivorIsUpgradingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsUpgradingStateListener newListener) {
        var index = UIComponentsLookup.SurvivorIsUpgradingStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the upgrading state listener by its lookup index.
    /// </summary>
    public void RemoveSurvivorIsUpgradingStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIsUpgradingStateListener);
    }

    /// <summary>
    /// Getter for the upgrading target listener, cast with no presence check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingTargetListenerComponent survivorIsUpgradingTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingTargetListenerComponent)GetComponent(UIComponentsLookup.SurvivorIsUpgradingTargetListener); } }
    public bool hasSurvivorIsUpgradingTargetListener { get { return HasComponent(UIComponentsLookup.SurvivorIsUpgradingTargetListener); } }

    /// <summary>
    /// Attaches an upgrading target listener, filling the target id and then the listener before
    /// AddComponent.
    /// </summary>
    public void AddSurvivorIsUpgradingTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsUpgradingTargetListener newListener) {
        var index = UIComponentsLookup.SurvivorIsUpgradingTargetListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingTargetListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingTargetListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both fields of the upgrading target listener.
    /// </summary>
    public void ReplaceSurvivorIsUpgradingTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorIsUpgradingTargetListener newListener) {
        var index = UIComponentsLookup.SurvivorIsUpgradingTargetListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingTargetListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorIsUpgradingTargetListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the upgrading target listener by its lookup index.
    /// </summary>
    public void RemoveSurvivorIsUpgradingTargetListener() {
        RemoveComponent(UIComponentsLookup.SurvivorIsUpgradingTargetListener);
    }

    /// <summary>
    /// Getter for the command group event listener. Like the swapped-action group listener, it has
    /// a listener field only and no target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitExceededCommandGroupEventListenerComponent survivorLimitExceededCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitExceededCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorLimitExceededCommandGroupEventListener); } }
    public bool hasSurvivorLimitExceededCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.SurvivorLimitExceededCommandGroupEventListener); } }

    /// <summary>
    /// Attaches the command group event listener, setting its single listener field before
    /// AddComponent.
    /// </summary>
    public void AddSurvivorLimitExceededCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorLimitExceededCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.SurvivorLimitExceededCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitExceededCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitExceededCommandGroupEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the listener object. Since it is the only field set, this fully replaces what the
    /// component holds at this index.
    /// </summary>
    public void ReplaceSurvivorLimitExceededCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorLimitExceededCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.SurvivorLimitExceededCommandGroupEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitExceededCommandGroupEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitExceededCommandGroupEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the command group event listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorLimitExceededCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorLimitExceededCommandGroupEventListener);
    }

    /// <summary>
    /// Getter for a state listener that, unlike the other state listeners in this class, has no
    /// targetEntityId; only a listener is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitReachedUniqueStateListenerComponent survivorLimitReachedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitReachedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorLimitReachedUniqueStateListener); } }
    public bool hasSurvivorLimitReachedUniqueStateListener { get { return HasComponent(UIComponentsLookup.SurvivorLimitReachedUniqueStateListener); } }

    /// <summary>
    /// Takes only an ISurvivorLimitReachedUniqueStateListener, so there is no target id to supply,
    /// in contrast with the locked and stat listeners.
    /// </summary>
    public void AddSurvivorLimitReachedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorLimitReachedUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorLimitReachedUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitReachedUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitReachedUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the listener held by this component at its lookup index.
    /// </summary>
    public void ReplaceSurvivorLimitReachedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorLimitReachedUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorLimitReachedUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitReachedUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorLimitReachedUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the limit-reached listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorLimitReachedUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorLimitReachedUniqueStateListener);
    }

    /// <summary>
    /// Getter for the locked state listener, which has a CoreEntityId target and a typed listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorLockedStateListenerComponent survivorLockedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorLockedStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorLockedStateListener); } }
    public bool hasSurvivorLockedStateListener { get { return HasComponent(UIComponentsLookup.SurvivorLockedStateListener); } }

    /// <summary>
    /// Attaches a locked state listener. The target is a core-context id, like the stat and
    /// activity listeners.
    /// </summary>
    public void AddSurvivorLockedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorLockedStateListener newListener) {
        var index = UIComponentsLookup.SurvivorLockedStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorLockedStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorLockedStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both the target and the listener; re-pass
    /// survivorLockedStateListener.targetEntityId to keep the target unchanged.
    /// </summary>
    public void ReplaceSurvivorLockedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorLockedStateListener newListener) {
        var index = UIComponentsLookup.SurvivorLockedStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorLockedStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorLockedStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the locked state listener component by its lookup index.
    /// </summary>
    public void RemoveSurvivorLockedStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorLockedStateListener);
    }

    /// <summary>
    /// Getter for the morale stat listener, the same two-field shape as the food and intelligence
    /// stat listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorMoraleStatStateListenerComponent survivorMoraleStatStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorMoraleStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorMoraleStatStateListener); } }
    public bool hasSurvivorMoraleStatStateListener { get { return HasComponent(UIComponentsLookup.SurvivorMoraleStatStateListener); } }

    /// <summary>
    /// Attaches a morale stat listener for a CoreEntityId target.
    /// </summary>
    public void AddSurvivorMoraleStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorMoraleStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorMoraleStatStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorMoraleStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorMoraleStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the morale stat listener with the given target and listener.
    /// </summary>
    public void ReplaceSurvivorMoraleStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorMoraleStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorMoraleStatStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorMoraleStatStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorMoraleStatStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the morale stat listener by its lookup index.
    /// </summary>
    public void RemoveSurvivorMoraleStatStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorMoraleStatStateListener);
    }

    /// <summary>
    /// Getter for the component holding one SurvivorPanelSpotId. This is the same id type used in
    /// the from and to spot fields of the swapped-action component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotComponent survivorPanelSpot { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotComponent)GetComponent(UIComponentsLookup.SurvivorPanelSpot); } }
    public bool hasSurvivorPanelSpot { get { return HasComponent(UIComponentsLookup.SurvivorPanelSpot); } }

    /// <summary>
    /// Stores a SurvivorPanelSpotId in value. It is a plain value component with no listener
    /// attached.
    /// </summary>
    public void AddSurvivorPanelSpot(TalmeRa.SurvivalCity.SVShared.SurvivorPanelSpotId newValue) {
        var index = UIComponentsLookup.SurvivorPanelSpot;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored SurvivorPanelSpotId. Use this rather than the Add variant on an entity
    /// that already has the component.
    /// </summary>
    public void ReplaceSurvivorPanelSpot(TalmeRa.SurvivalCity.SVShared.SurvivorPanelSpotId newValue) {
        var index = UIComponentsLookup.SurvivorPanelSpot;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the panel spot component, after which hasSurvivorPanelSpot reports its absence.
    /// </summary>
    public void RemoveSurvivorPanelSpot() {
        RemoveComponent(UIComponentsLookup.SurvivorPanelSpot);
    }

    /// <summary>
    /// Getter for the panel spot event listener, whose only field set in this class is listener; no
    /// target id is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotEventListenerComponent survivorPanelSpotEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorPanelSpotEventListener); } }
    public bool hasSurvivorPanelSpotEventListener { get { return HasComponent(UIComponentsLookup.SurvivorPanelSpotEventListener); } }

    /// <summary>
    /// Attaches an ISurvivorPanelSpotEventListener. With no target id, nothing on this component
    /// names the entity whose events are listened to.
    /// </summary>
    public void AddSurvivorPanelSpotEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorPanelSpotEventListener newListener) {
        var index = UIComponentsLookup.SurvivorPanelSpotEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotEventListenerComponent));
        // The listener is assigned before the component reaches AddComponent, so the stored
        // component already carries it.
        component.listener = newListener;
        AddComponent(index, component);
    }
}
