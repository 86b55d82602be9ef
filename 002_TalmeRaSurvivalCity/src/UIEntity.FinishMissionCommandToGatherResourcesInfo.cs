/*
 * Gives UI entities typed access to a run of Entitas components. Each component has up to five
 * members: a getter that casts the stored slot, a has-test, and Add, Replace and Remove methods
 * that fill a pooled instance from their arguments and attach it under a fixed UIComponentsLookup
 * index. Most components hold one listener interface, and the state-listener variants also carry a
 * CoreEntityId. The two info components hold mission or gathering data, and FSMUpdateEvent holds
 * an untyped fsm and an event name. Callers must test has before reading a getter, use Add only on
 * an empty slot, use Replace either way, and use Remove only on a filled slot.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entity {

    /// <summary>
    /// Works whether or not the slot is filled. Entitas adds the component when the slot is empty;
    /// otherwise it swaps out the old instance and observers see a replace event instead of an add
    /// event.
    /// </summary>
    public void ReplaceFinishMissionCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IFinishMissionCommandGroupEventListener newListener) {
        // CreateComponent can return an instance from this index's pool that another entity used
        // before, so every field must be written before it is attached. Otherwise an old listener
        // could survive here.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionCommandGroupEventListenerComponent>(UIComponentsLookup.FinishMissionCommandGroupEventListener);
        component.listener = newListener;
        // The same lookup index must be passed to CreateComponent and ReplaceComponent, so the
        // pooled instance and the slot it fills have matching types.
        ReplaceComponent(UIComponentsLookup.FinishMissionCommandGroupEventListener, component);
    }

    /// <summary>
    /// Entitas throws if the slot is empty. After removal the instance returns to the pool and can
    /// be handed to another entity, so no reference to it should be kept.
    /// </summary>
    public void RemoveFinishMissionCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.FinishMissionCommandGroupEventListener);
    }

    /// <summary>
    /// Entitas throws when the slot is empty, so read this only after hasFinishMissionInfo is true.
    /// It returns the live instance, and editing its fields directly raises no replace event, so
    /// observers are not told.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoComponent finishMissionInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoComponent)GetComponent(UIComponentsLookup.FinishMissionInfo); } }
    /// <summary>
    /// A side-effect-free slot test, used to choose between Add and Replace or to guard the getter
    /// above.
    /// </summary>
    public bool hasFinishMissionInfo { get { return HasComponent(UIComponentsLookup.FinishMissionInfo); } }

    /// <summary>
    /// A strict add: a second call without a Remove in between makes Entitas throw. The array
    /// reference is stored as given, not copied, so later edits to its elements by the caller show
    /// up here without any event. Nothing rejects a null array.
    /// </summary>
    public void AddFinishMissionInfo(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.Unity.UI.SurvivorMissionInfo[] newSurvivorMissionInfos) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoComponent>(UIComponentsLookup.FinishMissionInfo);
        component.missionId = newMissionId;
        component.survivorMissionInfos = newSurvivorMissionInfos;
        // Attaching comes last, so both fields are already set when add observers run.
        AddComponent(UIComponentsLookup.FinishMissionInfo, component);
    }

    /// <summary>
    /// Use this when the mission data changes. For example, if the entity holds mission A and this
    /// is called with mission B, the entity still holds one component, now with B, a replace event
    /// fires, and the A instance goes back to the pool.
    /// </summary>
    public void ReplaceFinishMissionInfo(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.Unity.UI.SurvivorMissionInfo[] newSurvivorMissionInfos) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoComponent>(UIComponentsLookup.FinishMissionInfo);
        component.missionId = newMissionId;
        component.survivorMissionInfos = newSurvivorMissionInfos;
        ReplaceComponent(UIComponentsLookup.FinishMissionInfo, component);
    }

    /// <summary>
    /// Frees the slot so a later AddFinishMissionInfo succeeds. It throws if nothing is attached.
    /// </summary>
    public void RemoveFinishMissionInfo() {
        RemoveComponent(UIComponentsLookup.FinishMissionInfo);
    }

    /// <summary>
    /// Holds only a listener and no target id, unlike the state listeners further down that pair a
    /// listener with a CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoUniqueStateListenerComponent finishMissionInfoUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.FinishMissionInfoUniqueStateListener); } }
    /// <summary>
    /// Guard for the getter above, which would otherwise throw on an empty slot.
    /// </summary>
    public bool hasFinishMissionInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.FinishMissionInfoUniqueStateListener); } }

    /// <summary>
    /// A listener of null is stored without complaint, since no argument is checked. Any use of it
    /// later would fail at that point.
    /// </summary>
    public void AddFinishMissionInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IFinishMissionInfoUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoUniqueStateListenerComponent>(UIComponentsLookup.FinishMissionInfoUniqueStateListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FinishMissionInfoUniqueStateListener, component);
    }

    /// <summary>
    /// Swapping in a new listener keeps a single component in the slot. An entity can never hold
    /// two listeners of this kind, because each lookup index maps to one slot.
    /// </summary>
    public void ReplaceFinishMissionInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IFinishMissionInfoUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoUniqueStateListenerComponent>(UIComponentsLookup.FinishMissionInfoUniqueStateListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FinishMissionInfoUniqueStateListener, component);
    }

    /// <summary>
    /// Detaches the listener. The pooled instance keeps its old listener field until it is reused
    /// and overwritten by a later Create.
    /// </summary>
    public void RemoveFinishMissionInfoUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.FinishMissionInfoUniqueStateListener);
    }

    /// <summary>
    /// Read the listener only after hasFinishMissionResponseCommandGroupEventListener confirms the
    /// slot is filled.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FinishMissionResponseCommandGroupEventListenerComponent finishMissionResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FinishMissionResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener); } }
    public bool hasFinishMissionResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener); } }

    /// <summary>
    /// Strict add. Calling it twice on one entity throws unless Remove or Replace is used between
    /// the calls.
    /// </summary>
    public void AddFinishMissionResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IFinishMissionResponseCommandGroupEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionResponseCommandGroupEventListenerComponent>(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener, component);
    }

    /// <summary>
    /// Safe to call repeatedly. For example, three calls with listeners L1, L2 and L3 leave only L3
    /// attached, with one add event followed by two replace events.
    /// </summary>
    public void ReplaceFinishMissionResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IFinishMissionResponseCommandGroupEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FinishMissionResponseCommandGroupEventListenerComponent>(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener, component);
    }

    /// <summary>
    /// Entitas also refuses component changes on an entity that is no longer enabled, so this and
    /// its neighbours should not be called after the entity is destroyed.
    /// </summary>
    public void RemoveFinishMissionResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.FinishMissionResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Cast getter over the FlaggedToBeRemovedEventListener slot. It throws if the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedEventListenerComponent flaggedToBeRemovedEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedEventListenerComponent)GetComponent(UIComponentsLookup.FlaggedToBeRemovedEventListener); } }
    public bool hasFlaggedToBeRemovedEventListener { get { return HasComponent(UIComponentsLookup.FlaggedToBeRemovedEventListener); } }

    /// <summary>
    /// Only the listener is stored. Compare AddFlaggedToBeRemovedStateListener below, which also
    /// records which CoreEntityId it refers to.
    /// </summary>
    public void AddFlaggedToBeRemovedEventListener(TalmeRa.SurvivalCity.Unity.UI.IFlaggedToBeRemovedEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedEventListenerComponent>(UIComponentsLookup.FlaggedToBeRemovedEventListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FlaggedToBeRemovedEventListener, component);
    }

    /// <summary>
    /// Replace keeps the slot filled the whole time, so the entity never passes through a moment
    /// without this listener, as it would with Remove followed by Add.
    /// </summary>
    public void ReplaceFlaggedToBeRemovedEventListener(TalmeRa.SurvivalCity.Unity.UI.IFlaggedToBeRemovedEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedEventListenerComponent>(UIComponentsLookup.FlaggedToBeRemovedEventListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FlaggedToBeRemovedEventListener, component);
    }

    /// <summary>
    /// Removal returns the component to the pool. The next CreateComponent for this index may
    /// return that same object.
    /// </summary>
    public void RemoveFlaggedToBeRemovedEventListener() {
        RemoveComponent(UIComponentsLookup.FlaggedToBeRemovedEventListener);
    }

    /// <summary>
    /// The component behind this getter carries two fields, targetEntityId and listener, and both
    /// come back together in one instance.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedStateListenerComponent flaggedToBeRemovedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedStateListenerComponent)GetComponent(UIComponentsLookup.FlaggedToBeRemovedStateListener); } }
    public bool hasFlaggedToBeRemovedStateListener { get { return HasComponent(UIComponentsLookup.FlaggedToBeRemovedStateListener); } }

    /// <summary>
    /// Stores the CoreEntityId alongside the listener in one component, so Replace always changes
    /// the pair at once. Because the slot is fixed, an entity can track only one such target at a
    /// time.
    /// </summary>
    public void AddFlaggedToBeRemovedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IFlaggedToBeRemovedStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedStateListenerComponent>(UIComponentsLookup.FlaggedToBeRemovedStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FlaggedToBeRemovedStateListener, component);
    }

    /// <summary>
    /// Both fields are overwritten before the swap, because a pooled instance may still hold
    /// another entity's id and listener.
    /// </summary>
    public void ReplaceFlaggedToBeRemovedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IFlaggedToBeRemovedStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FlaggedToBeRemovedStateListenerComponent>(UIComponentsLookup.FlaggedToBeRemovedStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FlaggedToBeRemovedStateListener, component);
    }

    /// <summary>
    /// Drops the target id and the listener together. Nothing is left to say which entity was being
    /// tracked.
    /// </summary>
    public void RemoveFlaggedToBeRemovedStateListener() {
        RemoveComponent(UIComponentsLookup.FlaggedToBeRemovedStateListener);
    }

    /// <summary>
    /// Getter for the focus pairing. targetEntityId and listener are read from the same instance.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FocusStateListenerComponent focusStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FocusStateListenerComponent)GetComponent(UIComponentsLookup.FocusStateListener); } }
    public bool hasFocusStateListener { get { return HasComponent(UIComponentsLookup.FocusStateListener); } }

    /// <summary>
    /// Strict add. If the entity already holds a focus listener, switch targets with
    /// ReplaceFocusStateListener instead, because this call would throw.
    /// </summary>
    public void AddFocusStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IFocusStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FocusStateListenerComponent>(UIComponentsLookup.FocusStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FocusStateListener, component);
    }

    /// <summary>
    /// Retargeting example: an entity tracking id X, called with id Y and the same listener, ends
    /// up tracking only Y. The X pairing is not kept anywhere on the entity.
    /// </summary>
    public void ReplaceFocusStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IFocusStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FocusStateListenerComponent>(UIComponentsLookup.FocusStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FocusStateListener, component);
    }

    /// <summary>
    /// Throws when no focus listener is attached. Check hasFocusStateListener first if that is not
    /// certain.
    /// </summary>
    public void RemoveFocusStateListener() {
        RemoveComponent(UIComponentsLookup.FocusStateListener);
    }

    /// <summary>
    /// Unique-state form: one listener and no target id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FoodConsumptionUniqueStateListenerComponent foodConsumptionUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FoodConsumptionUniqueStateListenerComponent)GetComponent(UIComponentsLookup.FoodConsumptionUniqueStateListener); } }
    public bool hasFoodConsumptionUniqueStateListener { get { return HasComponent(UIComponentsLookup.FoodConsumptionUniqueStateListener); } }

    /// <summary>
    /// The listener is assigned before AddComponent, so add observers never see a component with an
    /// empty listener field.
    /// </summary>
    public void AddFoodConsumptionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IFoodConsumptionUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FoodConsumptionUniqueStateListenerComponent>(UIComponentsLookup.FoodConsumptionUniqueStateListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FoodConsumptionUniqueStateListener, component);
    }

    /// <summary>
    /// Swapping the listener fires a replace event even if the same listener object is passed
    /// again, because a new component instance is attached each time.
    /// </summary>
    public void ReplaceFoodConsumptionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IFoodConsumptionUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FoodConsumptionUniqueStateListenerComponent>(UIComponentsLookup.FoodConsumptionUniqueStateListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FoodConsumptionUniqueStateListener, component);
    }

    /// <summary>
    /// Clears the slot so hasFoodConsumptionUniqueStateListener turns false.
    /// </summary>
    public void RemoveFoodConsumptionUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.FoodConsumptionUniqueStateListener);
    }

    /// <summary>
    /// Pairs a CoreEntityId with a food listener. Read it only after the has-test below is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FoodStateListenerComponent foodStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FoodStateListenerComponent)GetComponent(UIComponentsLookup.FoodStateListener); } }
    public bool hasFoodStateListener { get { return HasComponent(UIComponentsLookup.FoodStateListener); } }

    /// <summary>
    /// Records both the target id and the listener. The id is a CoreEntityId, an id type, not an
    /// entity reference.
    /// </summary>
    public void AddFoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IFoodStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FoodStateListenerComponent>(UIComponentsLookup.FoodStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FoodStateListener, component);
    }

    /// <summary>
    /// Retargets or relistens in one step. Both fields always come from the arguments, never from
    /// the previous component.
    /// </summary>
    public void ReplaceFoodStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IFoodStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FoodStateListenerComponent>(UIComponentsLookup.FoodStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FoodStateListener, component);
    }

    /// <summary>
    /// Detaches the food pairing. Calling it on an entity without one throws in Entitas.
    /// </summary>
    public void RemoveFoodStateListener() {
        RemoveComponent(UIComponentsLookup.FoodStateListener);
    }

    /// <summary>
    /// Returns the forecast-weather listener component, cast from the stored slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ForecastWeatherUniqueStateListenerComponent forecastWeatherUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ForecastWeatherUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ForecastWeatherUniqueStateListener); } }
    public bool hasForecastWeatherUniqueStateListener { get { return HasComponent(UIComponentsLookup.ForecastWeatherUniqueStateListener); } }

    /// <summary>
    /// Strict add of a listener-only component. A second add before a remove throws.
    /// </summary>
    public void AddForecastWeatherUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IForecastWeatherUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ForecastWeatherUniqueStateListenerComponent>(UIComponentsLookup.ForecastWeatherUniqueStateListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.ForecastWeatherUniqueStateListener, component);
    }

    /// <summary>
    /// Keeps exactly one forecast listener on the entity and raises a replace or add event
    /// depending on whether one was already there.
    /// </summary>
    public void ReplaceForecastWeatherUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IForecastWeatherUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ForecastWeatherUniqueStateListenerComponent>(UIComponentsLookup.ForecastWeatherUniqueStateListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.ForecastWeatherUniqueStateListener, component);
    }

    /// <summary>
    /// Frees the slot for a later Add.
    /// </summary>
    public void RemoveForecastWeatherUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ForecastWeatherUniqueStateListener);
    }

    /// <summary>
    /// The getter throws on an empty slot, so guard it with hasFreezeTimeUniqueStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FreezeTimeUniqueStateListenerComponent freezeTimeUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.FreezeTimeUniqueStateListenerComponent)GetComponent(UIComponentsLookup.FreezeTimeUniqueStateListener); } }
    public bool hasFreezeTimeUniqueStateListener { get { return HasComponent(UIComponentsLookup.FreezeTimeUniqueStateListener); } }

    /// <summary>
    /// As with the other listener adds, nothing checks for null.
    /// </summary>
    public void AddFreezeTimeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IFreezeTimeUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FreezeTimeUniqueStateListenerComponent>(UIComponentsLookup.FreezeTimeUniqueStateListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.FreezeTimeUniqueStateListener, component);
    }

    /// <summary>
    /// Replacement returns the previous instance to the pool, so a reference taken earlier from the
    /// getter may later point to a reused object.
    /// </summary>
    public void ReplaceFreezeTimeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IFreezeTimeUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FreezeTimeUniqueStateListenerComponent>(UIComponentsLookup.FreezeTimeUniqueStateListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.FreezeTimeUniqueStateListener, component);
    }

    /// <summary>
    /// Removing is the only way to make a later strict Add succeed on this slot.
    /// </summary>
    public void RemoveFreezeTimeUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.FreezeTimeUniqueStateListener);
    }

    /// <summary>
    /// The fsm field is typed as object, so it accepts any value. Code reading it must cast, and a
    /// wrong type only fails at that cast.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FSMUpdateEventComponent fSMUpdateEvent { get { return (TalmeRa.SurvivalCity.Unity.UI.FSMUpdateEventComponent)GetComponent(UIComponentsLookup.FSMUpdateEvent); } }
    public bool hasFSMUpdateEvent { get { return HasComponent(UIComponentsLookup.FSMUpdateEvent); } }

    /// <summary>
    /// Stores an untyped fsm object and an event name. Neither is checked, so null or an empty name
    /// is accepted. To record a second fsm and name pair on the same entity, use Replace, because a
    /// second Add throws.
    /// </summary>
    public void AddFSMUpdateEvent(object newFsm, string newEventName) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FSMUpdateEventComponent>(UIComponentsLookup.FSMUpdateEvent);
        component.fsm = newFsm;
        // eventName is a plain string, so nothing here ties it to a known set of names.
        component.eventName = newEventName;
        AddComponent(UIComponentsLookup.FSMUpdateEvent, component);
    }

    /// <summary>
    /// Both fields are overwritten together, so a replace never mixes a new fsm with an old event
    /// name.
    /// </summary>
    public void ReplaceFSMUpdateEvent(object newFsm, string newEventName) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.FSMUpdateEventComponent>(UIComponentsLookup.FSMUpdateEvent);
        component.fsm = newFsm;
        component.eventName = newEventName;
        ReplaceComponent(UIComponentsLookup.FSMUpdateEvent, component);
    }

    /// <summary>
    /// Clears the fsm and event name pair from the entity.
    /// </summary>
    public void RemoveFSMUpdateEvent() {
        RemoveComponent(UIComponentsLookup.FSMUpdateEvent);
    }

    /// <summary>
    /// Getter for the game-over listener component. It throws on an empty slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GameOverGroupEventListenerComponent gameOverGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GameOverGroupEventListenerComponent)GetComponent(UIComponentsLookup.GameOverGroupEventListener); } }
    public bool hasGameOverGroupEventListener { get { return HasComponent(UIComponentsLookup.GameOverGroupEventListener); } }

    /// <summary>
    /// Strict add of a listener-only component.
    /// </summary>
    public void AddGameOverGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IGameOverGroupEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameOverGroupEventListenerComponent>(UIComponentsLookup.GameOverGroupEventListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GameOverGroupEventListener, component);
    }

    /// <summary>
    /// The swap keeps the slot filled throughout.
    /// </summary>
    public void ReplaceGameOverGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IGameOverGroupEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameOverGroupEventListenerComponent>(UIComponentsLookup.GameOverGroupEventListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GameOverGroupEventListener, component);
    }

    /// <summary>
    /// Throws if no game-over listener is attached.
    /// </summary>
    public void RemoveGameOverGroupEventListener() {
        RemoveComponent(UIComponentsLookup.GameOverGroupEventListener);
    }

    /// <summary>
    /// Read this only after hasGameOverResponseCommandGroupEventListener is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GameOverResponseCommandGroupEventListenerComponent gameOverResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GameOverResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.GameOverResponseCommandGroupEventListener); } }
    public bool hasGameOverResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.GameOverResponseCommandGroupEventListener); } }

    /// <summary>
    /// Strict add. The slot must be empty beforehand.
    /// </summary>
    public void AddGameOverResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IGameOverResponseCommandGroupEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameOverResponseCommandGroupEventListenerComponent>(UIComponentsLookup.GameOverResponseCommandGroupEventListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GameOverResponseCommandGroupEventListener, component);
    }

    /// <summary>
    /// Usable whether or not a listener is present. Entitas falls back to an add on an empty slot.
    /// </summary>
    public void ReplaceGameOverResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IGameOverResponseCommandGroupEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameOverResponseCommandGroupEventListenerComponent>(UIComponentsLookup.GameOverResponseCommandGroupEventListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GameOverResponseCommandGroupEventListener, component);
    }

    /// <summary>
    /// Returns the instance to this index's pool.
    /// </summary>
    public void RemoveGameOverResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.GameOverResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Listener-only unique-state component for game-over statistics.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GameOverStatisticsUniqueStateListenerComponent gameOverStatisticsUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GameOverStatisticsUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GameOverStatisticsUniqueStateListener); } }
    public bool hasGameOverStatisticsUniqueStateListener { get { return HasComponent(UIComponentsLookup.GameOverStatisticsUniqueStateListener); } }

    /// <summary>
    /// The listener is stored as given, and the same listener object may be attached to several
    /// entities at once.
    /// </summary>
    public void AddGameOverStatisticsUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IGameOverStatisticsUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameOverStatisticsUniqueStateListenerComponent>(UIComponentsLookup.GameOverStatisticsUniqueStateListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GameOverStatisticsUniqueStateListener, component);
    }

    /// <summary>
    /// Replacing fires a replace event, which observers can tell apart from the add event fired by
    /// AddGameOverStatisticsUniqueStateListener.
    /// </summary>
    public void ReplaceGameOverStatisticsUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IGameOverStatisticsUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameOverStatisticsUniqueStateListenerComponent>(UIComponentsLookup.GameOverStatisticsUniqueStateListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GameOverStatisticsUniqueStateListener, component);
    }

    /// <summary>
    /// After this call the getter above throws until the component is added again.
    /// </summary>
    public void RemoveGameOverStatisticsUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.GameOverStatisticsUniqueStateListener);
    }

    /// <summary>
    /// Cast getter for the game-time listener slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GameTimeUniqueStateListenerComponent gameTimeUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GameTimeUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GameTimeUniqueStateListener); } }
    public bool hasGameTimeUniqueStateListener { get { return HasComponent(UIComponentsLookup.GameTimeUniqueStateListener); } }

    /// <summary>
    /// Strict add. Pair it with the has-test when the slot's state is unknown.
    /// </summary>
    public void AddGameTimeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IGameTimeUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameTimeUniqueStateListenerComponent>(UIComponentsLookup.GameTimeUniqueStateListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GameTimeUniqueStateListener, component);
    }

    /// <summary>
    /// Idempotent in effect: repeated calls leave one component holding the last listener passed.
    /// </summary>
    public void ReplaceGameTimeUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IGameTimeUniqueStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GameTimeUniqueStateListenerComponent>(UIComponentsLookup.GameTimeUniqueStateListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GameTimeUniqueStateListener, component);
    }

    /// <summary>
    /// Detaches the game-time listener.
    /// </summary>
    public void RemoveGameTimeUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.GameTimeUniqueStateListener);
    }

    /// <summary>
    /// Pairs a CoreEntityId with a listener, like the other state listeners in this class.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GatherableRequirementFulfilledStateListenerComponent gatherableRequirementFulfilledStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GatherableRequirementFulfilledStateListenerComponent)GetComponent(UIComponentsLookup.GatherableRequirementFulfilledStateListener); } }
    public bool hasGatherableRequirementFulfilledStateListener { get { return HasComponent(UIComponentsLookup.GatherableRequirementFulfilledStateListener); } }

    /// <summary>
    /// Both the target id and the listener are assigned before the component is attached, so
    /// observers see a complete pair.
    /// </summary>
    public void AddGatherableRequirementFulfilledStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGatherableRequirementFulfilledStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherableRequirementFulfilledStateListenerComponent>(UIComponentsLookup.GatherableRequirementFulfilledStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GatherableRequirementFulfilledStateListener, component);
    }

    /// <summary>
    /// Changing only the target still needs the listener passed in again, because the fields are
    /// rebuilt from the arguments rather than copied from the old component.
    /// </summary>
    public void ReplaceGatherableRequirementFulfilledStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGatherableRequirementFulfilledStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherableRequirementFulfilledStateListenerComponent>(UIComponentsLookup.GatherableRequirementFulfilledStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GatherableRequirementFulfilledStateListener, component);
    }

    /// <summary>
    /// Removes the id and listener pair. It throws if absent.
    /// </summary>
    public void RemoveGatherableRequirementFulfilledStateListener() {
        RemoveComponent(UIComponentsLookup.GatherableRequirementFulfilledStateListener);
    }

    /// <summary>
    /// Listener-only component. No target id is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GatherableResourceEventListenerComponent gatherableResourceEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GatherableResourceEventListenerComponent)GetComponent(UIComponentsLookup.GatherableResourceEventListener); } }
    public bool hasGatherableResourceEventListener { get { return HasComponent(UIComponentsLookup.GatherableResourceEventListener); } }

    /// <summary>
    /// Strict add. It throws if the entity already has one.
    /// </summary>
    public void AddGatherableResourceEventListener(TalmeRa.SurvivalCity.Unity.UI.IGatherableResourceEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherableResourceEventListenerComponent>(UIComponentsLookup.GatherableResourceEventListener);
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GatherableResourceEventListener, component);
    }

    /// <summary>
    /// Replace the listener in place without a remove and add cycle.
    /// </summary>
    public void ReplaceGatherableResourceEventListener(TalmeRa.SurvivalCity.Unity.UI.IGatherableResourceEventListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherableResourceEventListenerComponent>(UIComponentsLookup.GatherableResourceEventListener);
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GatherableResourceEventListener, component);
    }

    /// <summary>
    /// Frees the slot. The pooled instance keeps its old listener until it is reused.
    /// </summary>
    public void RemoveGatherableResourceEventListener() {
        RemoveComponent(UIComponentsLookup.GatherableResourceEventListener);
    }

    /// <summary>
    /// Returns the gather-finished pairing of a CoreEntityId and a listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GatherResourceFinishedStateListenerComponent gatherResourceFinishedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GatherResourceFinishedStateListenerComponent)GetComponent(UIComponentsLookup.GatherResourceFinishedStateListener); } }
    public bool hasGatherResourceFinishedStateListener { get { return HasComponent(UIComponentsLookup.GatherResourceFinishedStateListener); } }

    /// <summary>
    /// Records which CoreEntityId the listener refers to. Only one such pairing fits on an entity.
    /// </summary>
    public void AddGatherResourceFinishedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGatherResourceFinishedStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourceFinishedStateListenerComponent>(UIComponentsLookup.GatherResourceFinishedStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GatherResourceFinishedStateListener, component);
    }

    /// <summary>
    /// For example, moving from id P to id Q replaces the whole component, and P is no longer
    /// stored on this entity.
    /// </summary>
    public void ReplaceGatherResourceFinishedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGatherResourceFinishedStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourceFinishedStateListenerComponent>(UIComponentsLookup.GatherResourceFinishedStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GatherResourceFinishedStateListener, component);
    }

    /// <summary>
    /// Throws when the slot is empty.
    /// </summary>
    public void RemoveGatherResourceFinishedStateListener() {
        RemoveComponent(UIComponentsLookup.GatherResourceFinishedStateListener);
    }

    /// <summary>
    /// Getter for the gather-paused pairing. Guard it with the has-test below.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GatherResourcePausedStateListenerComponent gatherResourcePausedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.GatherResourcePausedStateListenerComponent)GetComponent(UIComponentsLookup.GatherResourcePausedStateListener); } }
    public bool hasGatherResourcePausedStateListener { get { return HasComponent(UIComponentsLookup.GatherResourcePausedStateListener); } }

    /// <summary>
    /// Strict add of the id and listener pair.
    /// </summary>
    public void AddGatherResourcePausedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGatherResourcePausedStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourcePausedStateListenerComponent>(UIComponentsLookup.GatherResourcePausedStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(UIComponentsLookup.GatherResourcePausedStateListener, component);
    }

    /// <summary>
    /// Rebuilds both fields from the arguments before swapping, so stale pooled values never leak
    /// through.
    /// </summary>
    public void ReplaceGatherResourcePausedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IGatherResourcePausedStateListener newListener) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourcePausedStateListenerComponent>(UIComponentsLookup.GatherResourcePausedStateListener);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(UIComponentsLookup.GatherResourcePausedStateListener, component);
    }

    /// <summary>
    /// Detaches the gather-paused pairing.
    /// </summary>
    public void RemoveGatherResourcePausedStateListener() {
        RemoveComponent(UIComponentsLookup.GatherResourcePausedStateListener);
    }

    /// <summary>
    /// Holds a BuildingId and a TemplateId read together from one instance. It throws if the slot
    /// is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent gatherResourcesInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent)GetComponent(UIComponentsLookup.GatherResourcesInfo); } }
    public bool hasGatherResourcesInfo { get { return HasComponent(UIComponentsLookup.GatherResourcesInfo); } }

    /// <summary>
    /// Stores both ids as given. A second call on the same entity throws, so the slot must be empty
    /// beforehand.
    /// </summary>
    public void AddGatherResourcesInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent>(UIComponentsLookup.GatherResourcesInfo);
        component.buildingId = newBuildingId;
        component.templateId = newTemplateId;
        // Attached only after both ids are set, so add observers see the complete pair.
        AddComponent(UIComponentsLookup.GatherResourcesInfo, component);
    }
}
