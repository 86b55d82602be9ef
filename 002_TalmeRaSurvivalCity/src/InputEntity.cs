/// <summary>
/// Gives an Entitas input entity typed access to its components, each kept in a slot whose index
/// comes from InputComponentsLookup. Data components such as touches, clicks and time values share
/// one pattern. A getter casts GetComponent, a has-property tests presence, and Add and Replace
/// take an instance from CreateComponent, fill it from the arguments and pass it to AddComponent or
/// ReplaceComponent. Remove frees the slot. Marker components carry nothing the code here sets and
/// are toggled through bool properties that share one static instance per type. All state lives in
/// the base Entity's slots, so callers check presence before Add, Remove or a getter, because
/// Entitas throws when adding a present component or reading or removing an absent one.
/// </summary>
public sealed class InputEntity : Entitas.Entity {

    /// <summary>
    /// One instance is created here and shared by all InputEntity objects. The setter below never
    /// writes fields on it, so nothing differs between entities that carry this marker.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Input.CanFocusUnitsComponent canFocusUnitsComponent = new TalmeRa.SurvivalCity.Unity.Input.CanFocusUnitsComponent();

    /// <summary>
    /// Reads true exactly when the CanFocusUnits slot is occupied. The setter compares against the
    /// current state first, so assigning true to an entity that already has the marker makes no
    /// AddComponent call and cannot hit Entitas's already-has exception. Assigning false when it is
    /// absent likewise skips RemoveComponent.
    /// </summary>
    public bool isCanFocusUnits {
        get { return HasComponent(InputComponentsLookup.CanFocusUnits); }
        set {
            if (value != isCanFocusUnits) {
                if (value) {
                    // Adds the shared static instance rather than one from CreateComponent, so no
                    // per-entity allocation happens when the marker is switched on.
                    AddComponent(InputComponentsLookup.CanFocusUnits, canFocusUnitsComponent);
                } else {
                    RemoveComponent(InputComponentsLookup.CanFocusUnits);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever sits in the Click slot; Entitas throws if the slot is empty, so test hasClick
    /// first. Do not keep the returned object across a ReplaceClick or RemoveClick. Entitas pushes
    /// the old instance back into its component pool, and a later CreateComponent may hand it out
    /// again with new values.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.ClickComponent click { get { return (TalmeRa.SurvivalCity.Unity.Input.ClickComponent)GetComponent(InputComponentsLookup.Click); } }
    public bool hasClick { get { return HasComponent(InputComponentsLookup.Click); } }

    /// <summary>
    /// Requires that Click is absent, since AddComponent throws on an occupied slot. For example,
    /// AddClick(0, new Vector2(10, 20)) stores fingerId 0 and position (10, 20) and makes hasClick
    /// true.
    /// </summary>
    public void AddClick(int newFingerId, System.Numerics.Vector2 newPosition) {
        var index = InputComponentsLookup.Click;
        // CreateComponent may return a recycled instance from this slot's pool rather than a fresh
        // one. That is why both fields are overwritten before the add. A field added to the click
        // component later must also be assigned here, or it would carry a stale value from the
        // instance's last use.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClickComponent>(index);
        component.fingerId = newFingerId;
        component.position = newPosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not Click is present: an empty slot gets the component added, and an
    /// occupied slot has its instance swapped. It builds a new instance instead of editing click in
    /// place so that Entitas raises its replaced event, which groups and reactive collectors watch.
    /// Writing the fields of click directly would change the data without notifying them.
    /// </summary>
    public void ReplaceClick(int newFingerId, System.Numerics.Vector2 newPosition) {
        var index = InputComponentsLookup.Click;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClickComponent>(index);
        component.fingerId = newFingerId;
        component.position = newPosition;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no Click is present, so guard with hasClick when the click may already have been
    /// consumed elsewhere in the frame.
    /// </summary>
    public void RemoveClick() {
        RemoveComponent(InputComponentsLookup.Click);
    }

    /// <summary>
    /// Getter for a single-float component; like the others it throws when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.ClientDeltaTimeComponent clientDeltaTime { get { return (TalmeRa.SurvivalCity.Unity.Input.ClientDeltaTimeComponent)GetComponent(InputComponentsLookup.ClientDeltaTime); } }
    public bool hasClientDeltaTime { get { return HasComponent(InputComponentsLookup.ClientDeltaTime); } }

    /// <summary>
    /// Fails if ClientDeltaTime is already present. For a value that changes every frame,
    /// ReplaceClientDeltaTime is the call that works on both the first and later frames.
    /// </summary>
    public void AddClientDeltaTime(float newValue) {
        var index = InputComponentsLookup.ClientDeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClientDeltaTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds on the first call and replaces afterwards. For example, calling it with 0.016 and then
    /// 0.02 leaves value at 0.02, with one replaced event fired for the second call.
    /// </summary>
    public void ReplaceClientDeltaTime(float newValue) {
        var index = InputComponentsLookup.ClientDeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClientDeltaTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveClientDeltaTime() {
        RemoveComponent(InputComponentsLookup.ClientDeltaTime);
    }

    /// <summary>
    /// Holds one float read through clientTime.value; the getter throws while the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.ClientTimeComponent clientTime { get { return (TalmeRa.SurvivalCity.Unity.Input.ClientTimeComponent)GetComponent(InputComponentsLookup.ClientTime); } }
    public bool hasClientTime { get { return HasComponent(InputComponentsLookup.ClientTime); } }

    /// <summary>
    /// Requires ClientTime to be absent; the pooled instance's value is overwritten before it is
    /// attached.
    /// </summary>
    public void AddClientTime(float newValue) {
        var index = InputComponentsLookup.ClientTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClientTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call repeatedly as the time advances: the first call adds, later calls swap in a new
    /// instance and fire the replaced event.
    /// </summary>
    public void ReplaceClientTime(float newValue) {
        var index = InputComponentsLookup.ClientTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClientTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveClientTime() {
        RemoveComponent(InputComponentsLookup.ClientTime);
    }

    /// <summary>
    /// Single-float component read through clientTimeScale.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.ClientTimeScaleComponent clientTimeScale { get { return (TalmeRa.SurvivalCity.Unity.Input.ClientTimeScaleComponent)GetComponent(InputComponentsLookup.ClientTimeScale); } }
    public bool hasClientTimeScale { get { return HasComponent(InputComponentsLookup.ClientTimeScale); } }

    /// <summary>
    /// Throws if ClientTimeScale is already present; use ReplaceClientTimeScale to change an
    /// existing scale.
    /// </summary>
    public void AddClientTimeScale(float newValue) {
        var index = InputComponentsLookup.ClientTimeScale;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClientTimeScaleComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceClientTimeScale(float newValue) {
        var index = InputComponentsLookup.ClientTimeScale;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.ClientTimeScaleComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveClientTimeScale() {
        RemoveComponent(InputComponentsLookup.ClientTimeScale);
    }

    /// <summary>
    /// Single-float component read through deltaTime.value; it is kept in its own slot, separate
    /// from ClientDeltaTime and SimulationDeltaTime.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.DeltaTimeComponent deltaTime { get { return (TalmeRa.SurvivalCity.Unity.Input.DeltaTimeComponent)GetComponent(InputComponentsLookup.DeltaTime); } }
    public bool hasDeltaTime { get { return HasComponent(InputComponentsLookup.DeltaTime); } }

    public void AddDeltaTime(float newValue) {
        var index = InputComponentsLookup.DeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.DeltaTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent, otherwise replaces, so a per-frame writer needs no presence check.
    /// </summary>
    public void ReplaceDeltaTime(float newValue) {
        var index = InputComponentsLookup.DeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.DeltaTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDeltaTime() {
        RemoveComponent(InputComponentsLookup.DeltaTime);
    }

    /// <summary>
    /// The component type sits in a different namespace from most here, but its slot index still
    /// comes from InputComponentsLookup, so it lives on input entities like the rest. Its value is
    /// an Int2.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.DraggedEntityGridOffsetComponent draggedEntityGridOffset { get { return (TalmeRa.SurvivalCity.Unity.DraggedEntityGridOffsetComponent)GetComponent(InputComponentsLookup.DraggedEntityGridOffset); } }
    public bool hasDraggedEntityGridOffset { get { return HasComponent(InputComponentsLookup.DraggedEntityGridOffset); } }

    /// <summary>
    /// Copies the Int2 argument into the pooled component before attaching; the slot must be empty
    /// or AddComponent throws.
    /// </summary>
    public void AddDraggedEntityGridOffset(Int2 newValue) {
        var index = InputComponentsLookup.DraggedEntityGridOffset;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.DraggedEntityGridOffsetComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDraggedEntityGridOffset(Int2 newValue) {
        var index = InputComponentsLookup.DraggedEntityGridOffset;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.DraggedEntityGridOffsetComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDraggedEntityGridOffset() {
        RemoveComponent(InputComponentsLookup.DraggedEntityGridOffset);
    }

    /// <summary>
    /// Stores a CoreEntityId in the field value, unlike TargetCoreEntity below, whose field is
    /// named coreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.FocusCoreEntityComponent focusCoreEntity { get { return (TalmeRa.SurvivalCity.Unity.Input.FocusCoreEntityComponent)GetComponent(InputComponentsLookup.FocusCoreEntity); } }
    public bool hasFocusCoreEntity { get { return HasComponent(InputComponentsLookup.FocusCoreEntity); } }

    /// <summary>
    /// Requires FocusCoreEntity to be absent; to move focus to another id while one is set, call
    /// ReplaceFocusCoreEntity.
    /// </summary>
    public void AddFocusCoreEntity(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = InputComponentsLookup.FocusCoreEntity;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.FocusCoreEntityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing focus through this call fires Entitas's replaced event. Mutating
    /// focusCoreEntity.value in place would not fire it.
    /// </summary>
    public void ReplaceFocusCoreEntity(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
        var index = InputComponentsLookup.FocusCoreEntity;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.FocusCoreEntityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFocusCoreEntity() {
        RemoveComponent(InputComponentsLookup.FocusCoreEntity);
    }

    /// <summary>
    /// Three fields are read through this getter: fingerId, gameboardPosition and time.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchComponent gameBoardTouch { get { return (TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchComponent)GetComponent(InputComponentsLookup.GameBoardTouch); } }
    public bool hasGameBoardTouch { get { return HasComponent(InputComponentsLookup.GameBoardTouch); } }

    /// <summary>
    /// All three fields are assigned before the add, because a recycled pooled instance would
    /// otherwise keep the finger, position or time of its previous use. For example,
    /// AddGameBoardTouch(1, new Vector2(3, 4), 2.5f) stores finger 1 at (3, 4) with time 2.5.
    /// </summary>
    public void AddGameBoardTouch(int newFingerId, System.Numerics.Vector2 newGameboardPosition, float newTime) {
        var index = InputComponentsLookup.GameBoardTouch;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchComponent>(index);
        component.fingerId = newFingerId;
        component.gameboardPosition = newGameboardPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same field writes as the add, but tolerates an existing GameBoardTouch by swapping the
    /// instance.
    /// </summary>
    public void ReplaceGameBoardTouch(int newFingerId, System.Numerics.Vector2 newGameboardPosition, float newTime) {
        var index = InputComponentsLookup.GameBoardTouch;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchComponent>(index);
        component.fingerId = newFingerId;
        component.gameboardPosition = newGameboardPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveGameBoardTouch() {
        RemoveComponent(InputComponentsLookup.GameBoardTouch);
    }

    /// <summary>
    /// Holds a position delta and a time delta rather than absolute values.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchDragComponent gameBoardTouchDrag { get { return (TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchDragComponent)GetComponent(InputComponentsLookup.GameBoardTouchDrag); } }
    public bool hasGameBoardTouchDrag { get { return HasComponent(InputComponentsLookup.GameBoardTouchDrag); } }

    /// <summary>
    /// Requires the slot to be empty. For example, AddGameBoardTouchDrag(new Vector2(0.5f, -1),
    /// 0.016f) records a move of (0.5, -1) over 0.016 of time.
    /// </summary>
    public void AddGameBoardTouchDrag(System.Numerics.Vector2 newDeltaGameBoardPosition, float newDeltaTime) {
        var index = InputComponentsLookup.GameBoardTouchDrag;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchDragComponent>(index);
        component.deltaGameBoardPosition = newDeltaGameBoardPosition;
        component.deltaTime = newDeltaTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps, so successive drag steps can be written with this call alone.
    /// </summary>
    public void ReplaceGameBoardTouchDrag(System.Numerics.Vector2 newDeltaGameBoardPosition, float newDeltaTime) {
        var index = InputComponentsLookup.GameBoardTouchDrag;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchDragComponent>(index);
        component.deltaGameBoardPosition = newDeltaGameBoardPosition;
        component.deltaTime = newDeltaTime;
        ReplaceComponent(index, component);
    }

    public void RemoveGameBoardTouchDrag() {
        RemoveComponent(InputComponentsLookup.GameBoardTouchDrag);
    }

    /// <summary>
    /// Holds the position and time stored for the end component; it carries no fingerId field,
    /// unlike GameBoardTouch.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchEndComponent gameBoardTouchEnd { get { return (TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchEndComponent)GetComponent(InputComponentsLookup.GameBoardTouchEnd); } }
    public bool hasGameBoardTouchEnd { get { return HasComponent(InputComponentsLookup.GameBoardTouchEnd); } }

    /// <summary>
    /// Throws if GameBoardTouchEnd is already present.
    /// </summary>
    public void AddGameBoardTouchEnd(System.Numerics.Vector2 newGameboardPosition, float newTime) {
        var index = InputComponentsLookup.GameBoardTouchEnd;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchEndComponent>(index);
        component.gameboardPosition = newGameboardPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    public void ReplaceGameBoardTouchEnd(System.Numerics.Vector2 newGameboardPosition, float newTime) {
        var index = InputComponentsLookup.GameBoardTouchEnd;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchEndComponent>(index);
        component.gameboardPosition = newGameboardPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveGameBoardTouchEnd() {
        RemoveComponent(InputComponentsLookup.GameBoardTouchEnd);
    }

    /// <summary>
    /// Start counterpart of GameBoardTouchEnd, with the same two fields: gameboardPosition and
    /// time.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchStartComponent gameBoardTouchStart { get { return (TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchStartComponent)GetComponent(InputComponentsLookup.GameBoardTouchStart); } }
    public bool hasGameBoardTouchStart { get { return HasComponent(InputComponentsLookup.GameBoardTouchStart); } }

    /// <summary>
    /// Requires an empty slot. Both fields are written so no pooled leftovers remain.
    /// </summary>
    public void AddGameBoardTouchStart(System.Numerics.Vector2 newGameboardPosition, float newTime) {
        var index = InputComponentsLookup.GameBoardTouchStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchStartComponent>(index);
        component.gameboardPosition = newGameboardPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    public void ReplaceGameBoardTouchStart(System.Numerics.Vector2 newGameboardPosition, float newTime) {
        var index = InputComponentsLookup.GameBoardTouchStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchStartComponent>(index);
        component.gameboardPosition = newGameboardPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveGameBoardTouchStart() {
        RemoveComponent(InputComponentsLookup.GameBoardTouchStart);
    }

    /// <summary>
    /// Holds an InputEntityId in value. Its type comes from the SVShared namespace, unlike the
    /// Unity.Input component that wraps it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.IdComponent id { get { return (TalmeRa.SurvivalCity.Unity.Input.IdComponent)GetComponent(InputComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(InputComponentsLookup.Id); } }

    /// <summary>
    /// Throws if an Id is already set; ReplaceId is the call for changing it.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.InputEntityId newValue) {
        var index = InputComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.IdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceId(TalmeRa.SurvivalCity.SVShared.InputEntityId newValue) {
        var index = InputComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.IdComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(InputComponentsLookup.Id);
    }

    /// <summary>
    /// Single-float component read through maxClientDeltaTime.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.MaxClientDeltaTimeComponent maxClientDeltaTime { get { return (TalmeRa.SurvivalCity.Unity.Input.MaxClientDeltaTimeComponent)GetComponent(InputComponentsLookup.MaxClientDeltaTime); } }
    public bool hasMaxClientDeltaTime { get { return HasComponent(InputComponentsLookup.MaxClientDeltaTime); } }

    /// <summary>
    /// Requires the slot to be empty before attaching the filled pooled instance.
    /// </summary>
    public void AddMaxClientDeltaTime(float newValue) {
        var index = InputComponentsLookup.MaxClientDeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.MaxClientDeltaTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMaxClientDeltaTime(float newValue) {
        var index = InputComponentsLookup.MaxClientDeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.MaxClientDeltaTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMaxClientDeltaTime() {
        RemoveComponent(InputComponentsLookup.MaxClientDeltaTime);
    }

    /// <summary>
    /// The only single-value component in this type whose value is an int rather than a float.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.MaxTicksPerFrameComponent maxTicksPerFrame { get { return (TalmeRa.SurvivalCity.Unity.Input.MaxTicksPerFrameComponent)GetComponent(InputComponentsLookup.MaxTicksPerFrame); } }
    public bool hasMaxTicksPerFrame { get { return HasComponent(InputComponentsLookup.MaxTicksPerFrame); } }

    /// <summary>
    /// For example, AddMaxTicksPerFrame(4) stores 4 in value; it throws if the slot is already
    /// filled.
    /// </summary>
    public void AddMaxTicksPerFrame(int newValue) {
        var index = InputComponentsLookup.MaxTicksPerFrame;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.MaxTicksPerFrameComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMaxTicksPerFrame(int newValue) {
        var index = InputComponentsLookup.MaxTicksPerFrame;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.MaxTicksPerFrameComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMaxTicksPerFrame() {
        RemoveComponent(InputComponentsLookup.MaxTicksPerFrame);
    }

    /// <summary>
    /// Shared marker instance for PossibleTap, added by the isPossibleTap setter and never given
    /// field values here.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Input.PossibleTapComponent possibleTapComponent = new TalmeRa.SurvivalCity.Unity.Input.PossibleTapComponent();

    /// <summary>
    /// The comparison against the current state makes repeated assignments harmless. Setting false
    /// on an entity without PossibleTap, for instance, does nothing rather than throwing from
    /// RemoveComponent.
    /// </summary>
    public bool isPossibleTap {
        get { return HasComponent(InputComponentsLookup.PossibleTap); }
        set {
            if (value != isPossibleTap) {
                if (value) {
                    AddComponent(InputComponentsLookup.PossibleTap, possibleTapComponent);
                } else {
                    RemoveComponent(InputComponentsLookup.PossibleTap);
                }
            }
        }
    }

    /// <summary>
    /// Single-float component read through remainingSimulationTime.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.RemainingSimulationTimeComponent remainingSimulationTime { get { return (TalmeRa.SurvivalCity.Unity.Input.RemainingSimulationTimeComponent)GetComponent(InputComponentsLookup.RemainingSimulationTime); } }
    public bool hasRemainingSimulationTime { get { return HasComponent(InputComponentsLookup.RemainingSimulationTime); } }

    public void AddRemainingSimulationTime(float newValue) {
        var index = InputComponentsLookup.RemainingSimulationTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.RemainingSimulationTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps, so a value recomputed each frame can be written without a presence check.
    /// </summary>
    public void ReplaceRemainingSimulationTime(float newValue) {
        var index = InputComponentsLookup.RemainingSimulationTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.RemainingSimulationTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemainingSimulationTime() {
        RemoveComponent(InputComponentsLookup.RemainingSimulationTime);
    }

    /// <summary>
    /// Single-float component read through simulationDeltaTime.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.SimulationDeltaTimeComponent simulationDeltaTime { get { return (TalmeRa.SurvivalCity.Unity.Input.SimulationDeltaTimeComponent)GetComponent(InputComponentsLookup.SimulationDeltaTime); } }
    public bool hasSimulationDeltaTime { get { return HasComponent(InputComponentsLookup.SimulationDeltaTime); } }

    public void AddSimulationDeltaTime(float newValue) {
        var index = InputComponentsLookup.SimulationDeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationDeltaTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSimulationDeltaTime(float newValue) {
        var index = InputComponentsLookup.SimulationDeltaTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationDeltaTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSimulationDeltaTime() {
        RemoveComponent(InputComponentsLookup.SimulationDeltaTime);
    }

    /// <summary>
    /// Single-float component read through simulationTime.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.SimulationTimeComponent simulationTime { get { return (TalmeRa.SurvivalCity.Unity.Input.SimulationTimeComponent)GetComponent(InputComponentsLookup.SimulationTime); } }
    public bool hasSimulationTime { get { return HasComponent(InputComponentsLookup.SimulationTime); } }

    public void AddSimulationTime(float newValue) {
        var index = InputComponentsLookup.SimulationTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Advancing the value through this call fires the replaced event; writing simulationTime.value
    /// in place would not.
    /// </summary>
    public void ReplaceSimulationTime(float newValue) {
        var index = InputComponentsLookup.SimulationTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSimulationTime() {
        RemoveComponent(InputComponentsLookup.SimulationTime);
    }

    /// <summary>
    /// Holds two fields, a ModifierType in type and a float in value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.SimulationTimeModifierComponent simulationTimeModifier { get { return (TalmeRa.SurvivalCity.Unity.Input.SimulationTimeModifierComponent)GetComponent(InputComponentsLookup.SimulationTimeModifier); } }
    public bool hasSimulationTimeModifier { get { return HasComponent(InputComponentsLookup.SimulationTimeModifier); } }

    /// <summary>
    /// Both type and value are written before the add; the slot must be empty.
    /// </summary>
    public void AddSimulationTimeModifier(TalmeRa.SurvivalCity.Unity.ModifierType newType, float newValue) {
        var index = InputComponentsLookup.SimulationTimeModifier;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationTimeModifierComponent>(index);
        component.type = newType;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces type and value together in one new instance, so observers never see a new type
    /// paired with an old value.
    /// </summary>
    public void ReplaceSimulationTimeModifier(TalmeRa.SurvivalCity.Unity.ModifierType newType, float newValue) {
        var index = InputComponentsLookup.SimulationTimeModifier;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationTimeModifierComponent>(index);
        component.type = newType;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSimulationTimeModifier() {
        RemoveComponent(InputComponentsLookup.SimulationTimeModifier);
    }

    /// <summary>
    /// Single-float component read through simulationTimeScale.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.SimulationTimeScaleComponent simulationTimeScale { get { return (TalmeRa.SurvivalCity.Unity.Input.SimulationTimeScaleComponent)GetComponent(InputComponentsLookup.SimulationTimeScale); } }
    public bool hasSimulationTimeScale { get { return HasComponent(InputComponentsLookup.SimulationTimeScale); } }

    public void AddSimulationTimeScale(float newValue) {
        var index = InputComponentsLookup.SimulationTimeScale;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationTimeScaleComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSimulationTimeScale(float newValue) {
        var index = InputComponentsLookup.SimulationTimeScale;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.SimulationTimeScaleComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSimulationTimeScale() {
        RemoveComponent(InputComponentsLookup.SimulationTimeScale);
    }

    /// <summary>
    /// Shared marker instance for Tap, attached by the isTap setter.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Input.TapComponent tapComponent = new TalmeRa.SurvivalCity.Unity.Input.TapComponent();

    /// <summary>
    /// Setting isTap = true twice in a row adds the component once; the second assignment sees
    /// isTap already true and skips AddComponent.
    /// </summary>
    public bool isTap {
        get { return HasComponent(InputComponentsLookup.Tap); }
        set {
            if (value != isTap) {
                if (value) {
                    AddComponent(InputComponentsLookup.Tap, tapComponent);
                } else {
                    RemoveComponent(InputComponentsLookup.Tap);
                }
            }
        }
    }

    /// <summary>
    /// Holds two floats, tapMaxTime and tapMaxPositionTolerance.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.TapSettingsComponent tapSettings { get { return (TalmeRa.SurvivalCity.Unity.Input.TapSettingsComponent)GetComponent(InputComponentsLookup.TapSettings); } }
    public bool hasTapSettings { get { return HasComponent(InputComponentsLookup.TapSettings); } }

    /// <summary>
    /// The arguments map in order to tapMaxTime and then tapMaxPositionTolerance. For example,
    /// AddTapSettings(0.3f, 10f) stores 0.3 and 10.
    /// </summary>
    public void AddTapSettings(float newTapMaxTime, float newTapMaxPositionTolerance) {
        var index = InputComponentsLookup.TapSettings;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.TapSettingsComponent>(index);
        component.tapMaxTime = newTapMaxTime;
        component.tapMaxPositionTolerance = newTapMaxPositionTolerance;
        AddComponent(index, component);
    }

    public void ReplaceTapSettings(float newTapMaxTime, float newTapMaxPositionTolerance) {
        var index = InputComponentsLookup.TapSettings;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.TapSettingsComponent>(index);
        component.tapMaxTime = newTapMaxTime;
        component.tapMaxPositionTolerance = newTapMaxPositionTolerance;
        ReplaceComponent(index, component);
    }

    public void RemoveTapSettings() {
        RemoveComponent(InputComponentsLookup.TapSettings);
    }

    /// <summary>
    /// Shared marker instance for TapTimeout. Its type sits in a different namespace from the Tap
    /// marker, but its slot still comes from InputComponentsLookup.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.TapTimeoutComponent tapTimeoutComponent = new TalmeRa.SurvivalCity.Unity.TapTimeoutComponent();

    /// <summary>
    /// The setter follows the same compare-then-toggle rule as the other markers, so only real
    /// state changes reach AddComponent or RemoveComponent.
    /// </summary>
    public bool isTapTimeout {
        get { return HasComponent(InputComponentsLookup.TapTimeout); }
        set {
            if (value != isTapTimeout) {
                if (value) {
                    AddComponent(InputComponentsLookup.TapTimeout, tapTimeoutComponent);
                } else {
                    RemoveComponent(InputComponentsLookup.TapTimeout);
                }
            }
        }
    }

    /// <summary>
    /// Its type comes from the SVShared input namespace, and its field is named coreEntityId rather
    /// than value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Input.TargetCoreEntityComponent targetCoreEntity { get { return (TalmeRa.SurvivalCity.SVShared.Input.TargetCoreEntityComponent)GetComponent(InputComponentsLookup.TargetCoreEntity); } }
    public bool hasTargetCoreEntity { get { return HasComponent(InputComponentsLookup.TargetCoreEntity); } }

    /// <summary>
    /// Requires TargetCoreEntity to be absent, then stores the given id in coreEntityId.
    /// </summary>
    public void AddTargetCoreEntity(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = InputComponentsLookup.TargetCoreEntity;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TargetCoreEntityComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent and swaps otherwise, firing the replaced event on a swap.
    /// </summary>
    public void ReplaceTargetCoreEntity(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = InputComponentsLookup.TargetCoreEntity;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TargetCoreEntityComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetCoreEntity() {
        RemoveComponent(InputComponentsLookup.TargetCoreEntity);
    }

    /// <summary>
    /// Shared marker instance for TargetUI, attached by the hasTargetUI setter.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Input.TargetUIComponent targetUIComponent = new TalmeRa.SurvivalCity.Unity.Input.TargetUIComponent();

    /// <summary>
    /// Although it is named like the has-properties, this is a settable marker toggle with the same
    /// compare-first logic as isTap. Assigning true adds the shared instance and assigning false
    /// removes it, and either does nothing when the state already matches.
    /// </summary>
    public bool hasTargetUI {
        get { return HasComponent(InputComponentsLookup.TargetUI); }
        set {
            if (value != hasTargetUI) {
                if (value) {
                    AddComponent(InputComponentsLookup.TargetUI, targetUIComponent);
                } else {
                    RemoveComponent(InputComponentsLookup.TargetUI);
                }
            }
        }
    }

    /// <summary>
    /// Single-float component read through time.value. It is separate from ClientTime and
    /// SimulationTime, which occupy their own slots.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.TimeComponent time { get { return (TalmeRa.SurvivalCity.Unity.Input.TimeComponent)GetComponent(InputComponentsLookup.Time); } }
    public bool hasTime { get { return HasComponent(InputComponentsLookup.Time); } }

    public void AddTime(float newValue) {
        var index = InputComponentsLookup.Time;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.TimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTime(float newValue) {
        var index = InputComponentsLookup.Time;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.TimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTime() {
        RemoveComponent(InputComponentsLookup.Time);
    }

    /// <summary>
    /// Single-float component read through timePerTick.value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.TimePerTickComponent timePerTick { get { return (TalmeRa.SurvivalCity.Unity.Input.TimePerTickComponent)GetComponent(InputComponentsLookup.TimePerTick); } }
    public bool hasTimePerTick { get { return HasComponent(InputComponentsLookup.TimePerTick); } }

    /// <summary>
    /// Throws if TimePerTick is already present.
    /// </summary>
    public void AddTimePerTick(float newValue) {
        var index = InputComponentsLookup.TimePerTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.TimePerTickComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimePerTick(float newValue) {
        var index = InputComponentsLookup.TimePerTick;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.TimePerTickComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimePerTick() {
        RemoveComponent(InputComponentsLookup.TimePerTick);
    }

    /// <summary>
    /// Its type comes from the SVShared input namespace and holds fingerId, screenPosition and
    /// time.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Input.TouchComponent touch { get { return (TalmeRa.SurvivalCity.SVShared.Input.TouchComponent)GetComponent(InputComponentsLookup.Touch); } }
    public bool hasTouch { get { return HasComponent(InputComponentsLookup.Touch); } }

    /// <summary>
    /// All three fields are written before the add. For example, AddTouch(2, new Vector2(100, 200),
    /// 1.25f) records finger 2 at screen point (100, 200) at time 1.25.
    /// </summary>
    public void AddTouch(int newFingerId, System.Numerics.Vector2 newScreenPosition, float newTime) {
        var index = InputComponentsLookup.Touch;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchComponent>(index);
        component.fingerId = newFingerId;
        component.screenPosition = newScreenPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same writes as AddTouch, but works whether or not a Touch is present.
    /// </summary>
    public void ReplaceTouch(int newFingerId, System.Numerics.Vector2 newScreenPosition, float newTime) {
        var index = InputComponentsLookup.Touch;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchComponent>(index);
        component.fingerId = newFingerId;
        component.screenPosition = newScreenPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveTouch() {
        RemoveComponent(InputComponentsLookup.Touch);
    }

    /// <summary>
    /// Holds a screen-space position delta and a time delta.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Input.TouchDragComponent touchDrag { get { return (TalmeRa.SurvivalCity.SVShared.Input.TouchDragComponent)GetComponent(InputComponentsLookup.TouchDrag); } }
    public bool hasTouchDrag { get { return HasComponent(InputComponentsLookup.TouchDrag); } }

    /// <summary>
    /// Requires an empty slot before the delta pair is attached.
    /// </summary>
    public void AddTouchDrag(System.Numerics.Vector2 newDeltaScreenPosition, float newDeltaTime) {
        var index = InputComponentsLookup.TouchDrag;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchDragComponent>(index);
        component.deltaScreenPosition = newDeltaScreenPosition;
        component.deltaTime = newDeltaTime;
        AddComponent(index, component);
    }

    public void ReplaceTouchDrag(System.Numerics.Vector2 newDeltaScreenPosition, float newDeltaTime) {
        var index = InputComponentsLookup.TouchDrag;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchDragComponent>(index);
        component.deltaScreenPosition = newDeltaScreenPosition;
        component.deltaTime = newDeltaTime;
        ReplaceComponent(index, component);
    }

    public void RemoveTouchDrag() {
        RemoveComponent(InputComponentsLookup.TouchDrag);
    }

    /// <summary>
    /// Holds the screen position and time of the end component, without a finger id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Input.TouchEndComponent touchEnd { get { return (TalmeRa.SurvivalCity.SVShared.Input.TouchEndComponent)GetComponent(InputComponentsLookup.TouchEnd); } }
    public bool hasTouchEnd { get { return HasComponent(InputComponentsLookup.TouchEnd); } }

    public void AddTouchEnd(System.Numerics.Vector2 newScreenPosition, float newTime) {
        var index = InputComponentsLookup.TouchEnd;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchEndComponent>(index);
        component.screenPosition = newScreenPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    public void ReplaceTouchEnd(System.Numerics.Vector2 newScreenPosition, float newTime) {
        var index = InputComponentsLookup.TouchEnd;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchEndComponent>(index);
        component.screenPosition = newScreenPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveTouchEnd() {
        RemoveComponent(InputComponentsLookup.TouchEnd);
    }

    /// <summary>
    /// Start counterpart of TouchEnd, with the same screenPosition and time fields.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Input.TouchStartComponent touchStart { get { return (TalmeRa.SurvivalCity.SVShared.Input.TouchStartComponent)GetComponent(InputComponentsLookup.TouchStart); } }
    public bool hasTouchStart { get { return HasComponent(InputComponentsLookup.TouchStart); } }

    public void AddTouchStart(System.Numerics.Vector2 newScreenPosition, float newTime) {
        var index = InputComponentsLookup.TouchStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchStartComponent>(index);
        component.screenPosition = newScreenPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps, so the start can be overwritten without removing it first.
    /// </summary>
    public void ReplaceTouchStart(System.Numerics.Vector2 newScreenPosition, float newTime) {
        var index = InputComponentsLookup.TouchStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Input.TouchStartComponent>(index);
        component.screenPosition = newScreenPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveTouchStart() {
        RemoveComponent(InputComponentsLookup.TouchStart);
    }

    /// <summary>
    /// Holds fingerId, worldPosition and time, mirroring Touch and GameBoardTouch but with a
    /// world-space position.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.WorldTouchComponent worldTouch { get { return (TalmeRa.SurvivalCity.Unity.Input.WorldTouchComponent)GetComponent(InputComponentsLookup.WorldTouch); } }
    public bool hasWorldTouch { get { return HasComponent(InputComponentsLookup.WorldTouch); } }

    /// <summary>
    /// All three fields are assigned before the add so a recycled instance keeps nothing from its
    /// last use; the slot must be empty.
    /// </summary>
    public void AddWorldTouch(int newFingerId, System.Numerics.Vector2 newWorldPosition, float newTime) {
        var index = InputComponentsLookup.WorldTouch;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchComponent>(index);
        component.fingerId = newFingerId;
        component.worldPosition = newWorldPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    public void ReplaceWorldTouch(int newFingerId, System.Numerics.Vector2 newWorldPosition, float newTime) {
        var index = InputComponentsLookup.WorldTouch;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchComponent>(index);
        component.fingerId = newFingerId;
        component.worldPosition = newWorldPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveWorldTouch() {
        RemoveComponent(InputComponentsLookup.WorldTouch);
    }

    /// <summary>
    /// Holds a world-space position delta and a time delta.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.WorldTouchDragComponent worldTouchDrag { get { return (TalmeRa.SurvivalCity.Unity.Input.WorldTouchDragComponent)GetComponent(InputComponentsLookup.WorldTouchDrag); } }
    public bool hasWorldTouchDrag { get { return HasComponent(InputComponentsLookup.WorldTouchDrag); } }

    /// <summary>
    /// For example, AddWorldTouchDrag(new Vector2(1, 0), 0.02f) records a move of one unit along x
    /// over 0.02 of time; it throws if the slot is filled.
    /// </summary>
    public void AddWorldTouchDrag(System.Numerics.Vector2 newDeltaWorldPosition, float newDeltaTime) {
        var index = InputComponentsLookup.WorldTouchDrag;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchDragComponent>(index);
        component.deltaWorldPosition = newDeltaWorldPosition;
        component.deltaTime = newDeltaTime;
        AddComponent(index, component);
    }

    public void ReplaceWorldTouchDrag(System.Numerics.Vector2 newDeltaWorldPosition, float newDeltaTime) {
        var index = InputComponentsLookup.WorldTouchDrag;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchDragComponent>(index);
        component.deltaWorldPosition = newDeltaWorldPosition;
        component.deltaTime = newDeltaTime;
        ReplaceComponent(index, component);
    }

    public void RemoveWorldTouchDrag() {
        RemoveComponent(InputComponentsLookup.WorldTouchDrag);
    }

    /// <summary>
    /// Holds the world position and time of the end component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.WorldTouchEndComponent worldTouchEnd { get { return (TalmeRa.SurvivalCity.Unity.Input.WorldTouchEndComponent)GetComponent(InputComponentsLookup.WorldTouchEnd); } }
    public bool hasWorldTouchEnd { get { return HasComponent(InputComponentsLookup.WorldTouchEnd); } }

    public void AddWorldTouchEnd(System.Numerics.Vector2 newWorldPosition, float newTime) {
        var index = InputComponentsLookup.WorldTouchEnd;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchEndComponent>(index);
        component.worldPosition = newWorldPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    public void ReplaceWorldTouchEnd(System.Numerics.Vector2 newWorldPosition, float newTime) {
        var index = InputComponentsLookup.WorldTouchEnd;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchEndComponent>(index);
        component.worldPosition = newWorldPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    public void RemoveWorldTouchEnd() {
        RemoveComponent(InputComponentsLookup.WorldTouchEnd);
    }

    /// <summary>
    /// Start counterpart of WorldTouchEnd, holding worldPosition and time.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Input.WorldTouchStartComponent worldTouchStart { get { return (TalmeRa.SurvivalCity.Unity.Input.WorldTouchStartComponent)GetComponent(InputComponentsLookup.WorldTouchStart); } }
    public bool hasWorldTouchStart { get { return HasComponent(InputComponentsLookup.WorldTouchStart); } }

    public void AddWorldTouchStart(System.Numerics.Vector2 newWorldPosition, float newTime) {
        var index = InputComponentsLookup.WorldTouchStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchStartComponent>(index);
        component.worldPosition = newWorldPosition;
        component.time = newTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent and swaps otherwise, raising the replaced event on a swap.
    /// </summary>
    public void ReplaceWorldTouchStart(System.Numerics.Vector2 newWorldPosition, float newTime) {
        var index = InputComponentsLookup.WorldTouchStart;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Input.WorldTouchStartComponent>(index);
        component.worldPosition = newWorldPosition;
        component.time = newTime;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no WorldTouchStart is present; guard with hasWorldTouchStart when another caller
    /// may already have removed it.
    /// </summary>
    public void RemoveWorldTouchStart() {
        RemoveComponent(InputComponentsLookup.WorldTouchStart);
    }
}
