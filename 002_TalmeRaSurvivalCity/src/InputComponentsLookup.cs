/// <summary>
/// Gives each input component type a fixed slot index, which InputEntity and InputMatcher use in
/// place of the type. Indices run in name order.
/// </summary>
public static class InputComponentsLookup {

    /// <summary>
    /// Every constant here is a slot index, running without gaps from 0 to 35. An index only means
    /// something together with the entry at the same position in componentNames and componentTypes,
    /// so inserting a component means shifting every later constant and both arrays together.
    /// </summary>
    public const int CanFocusUnits = 0;
    public const int Click = 1;
    public const int ClientDeltaTime = 2;
    public const int ClientTime = 3;
    public const int ClientTimeScale = 4;
    public const int DeltaTime = 5;
    /// <summary>
    /// The place in the order comes from the component name alone: DraggedEntityGridOffsetComponent
    /// sits outside the Input namespace, yet it still falls between DeltaTime and FocusCoreEntity.
    /// </summary>
    public const int DraggedEntityGridOffset = 6;
    public const int FocusCoreEntity = 7;
    public const int GameBoardTouch = 8;
    public const int GameBoardTouchDrag = 9;
    public const int GameBoardTouchEnd = 10;
    public const int GameBoardTouchStart = 11;
    /// <summary>
    /// As an example of the parallel layout, index 12 gives componentNames[12] "Id" and
    /// componentTypes[12] IdComponent.
    /// </summary>
    public const int Id = 12;
    public const int MaxClientDeltaTime = 13;
    public const int MaxTicksPerFrame = 14;
    public const int PossibleTap = 15;
    public const int RemainingSimulationTime = 16;
    public const int SimulationDeltaTime = 17;
    public const int SimulationTime = 18;
    public const int SimulationTimeModifier = 19;
    public const int SimulationTimeScale = 20;
    public const int Tap = 21;
    public const int TapSettings = 22;
    public const int TapTimeout = 23;
    /// <summary>
    /// TargetCoreEntity, like the four Touch components from 28 to 31, uses a type from the
    /// SVShared namespace, and all of them still share this one index space.
    /// </summary>
    public const int TargetCoreEntity = 24;
    public const int TargetUI = 25;
    /// <summary>
    /// Sorting by name is also why Time (26) and TimePerTick (27) sit after the tap constants
    /// rather than beside the other time constants.
    /// </summary>
    public const int Time = 26;
    public const int TimePerTick = 27;
    public const int Touch = 28;
    public const int TouchDrag = 29;
    public const int TouchEnd = 30;
    /// <summary>
    /// Each touch family comes out as plain, Drag, End, Start because of name order, not the order
    /// of a touch's life.
    /// </summary>
    public const int TouchStart = 31;
    public const int WorldTouch = 32;
    public const int WorldTouchDrag = 33;
    public const int WorldTouchEnd = 34;
    public const int WorldTouchStart = 35;

    /// <summary>
    /// This is one more than the highest index, 35. InputMatcher sizes its matcher cache with this
    /// value, so an index at or beyond it has no cached matcher, and reading it there would throw
    /// an index-out-of-range error.
    /// </summary>
    public const int TotalComponents = 36;

    /// <summary>
    /// Names in index order, so componentNames[i] names the component with index i; InputMatcher
    /// attaches this array to every cached matcher.
    /// </summary>
    public static readonly string[] componentNames = {
        "CanFocusUnits",
        "Click",
        "ClientDeltaTime",
        "ClientTime",
        "ClientTimeScale",
        "DeltaTime",
        "DraggedEntityGridOffset",
        "FocusCoreEntity",
        "GameBoardTouch",
        "GameBoardTouchDrag",
        "GameBoardTouchEnd",
        "GameBoardTouchStart",
        "Id",
        "MaxClientDeltaTime",
        "MaxTicksPerFrame",
        "PossibleTap",
        "RemainingSimulationTime",
        "SimulationDeltaTime",
        "SimulationTime",
        "SimulationTimeModifier",
        "SimulationTimeScale",
        "Tap",
        "TapSettings",
        "TapTimeout",
        "TargetCoreEntity",
        "TargetUI",
        "Time",
        "TimePerTick",
        "Touch",
        "TouchDrag",
        "TouchEnd",
        "TouchStart",
        "WorldTouch",
        "WorldTouchDrag",
        "WorldTouchEnd",
        "WorldTouchStart"
    };

    /// <summary>
    /// Types in index order, so componentTypes[i] is the component type for index i; for example,
    /// componentTypes[24] is the SVShared TargetCoreEntityComponent. The array must keep exactly
    /// TotalComponents entries, in step with the names.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TalmeRa.SurvivalCity.Unity.Input.CanFocusUnitsComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.ClickComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.ClientDeltaTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.ClientTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.ClientTimeScaleComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.DeltaTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.DraggedEntityGridOffsetComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.FocusCoreEntityComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchDragComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchEndComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.GameBoardTouchStartComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.IdComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.MaxClientDeltaTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.MaxTicksPerFrameComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.PossibleTapComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.RemainingSimulationTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.SimulationDeltaTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.SimulationTimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.SimulationTimeModifierComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.SimulationTimeScaleComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.TapComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.TapSettingsComponent),
        typeof(TalmeRa.SurvivalCity.Unity.TapTimeoutComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Input.TargetCoreEntityComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.TargetUIComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.TimeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.TimePerTickComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Input.TouchComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Input.TouchDragComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Input.TouchEndComponent),
        typeof(TalmeRa.SurvivalCity.SVShared.Input.TouchStartComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.WorldTouchComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.WorldTouchDragComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.WorldTouchEndComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Input.WorldTouchStartComponent)
    };

}
