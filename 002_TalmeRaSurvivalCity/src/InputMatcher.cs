/*
 * Hands out Entitas matchers for input entities, one static property per input component, each
 * matching entities that hold that single component. Every property reads a slot of one shared
 * array, which is filled on first access with one all-of matcher per index from
 * InputComponentsLookup, each given the lookup's name list. Because the array is built only once,
 * repeated reads of a property return the same matcher object. The two AllOf overloads combine
 * indices or matchers through Entitas and keep nothing here.
 */
using Entitas;

/// <summary>
/// Supplies input entity matchers, keeping one cached all-of matcher for each component index.
/// </summary>
public sealed class InputMatcher {

    /// <summary>
    /// Each getter indexes the cache with the lookup constant of the same name, so CanFocusUnits
    /// reads slot 0, and the first read of any property builds all 36 matchers.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> CanFocusUnits { get { return inputMatchers[InputComponentsLookup.CanFocusUnits]; } }
    public static Entitas.IAllOfMatcher<InputEntity> Click { get { return inputMatchers[InputComponentsLookup.Click]; } }
    public static Entitas.IAllOfMatcher<InputEntity> ClientDeltaTime { get { return inputMatchers[InputComponentsLookup.ClientDeltaTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> ClientTime { get { return inputMatchers[InputComponentsLookup.ClientTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> ClientTimeScale { get { return inputMatchers[InputComponentsLookup.ClientTimeScale]; } }
    public static Entitas.IAllOfMatcher<InputEntity> DeltaTime { get { return inputMatchers[InputComponentsLookup.DeltaTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> DraggedEntityGridOffset { get { return inputMatchers[InputComponentsLookup.DraggedEntityGridOffset]; } }
    public static Entitas.IAllOfMatcher<InputEntity> FocusCoreEntity { get { return inputMatchers[InputComponentsLookup.FocusCoreEntity]; } }
    public static Entitas.IAllOfMatcher<InputEntity> GameBoardTouch { get { return inputMatchers[InputComponentsLookup.GameBoardTouch]; } }
    public static Entitas.IAllOfMatcher<InputEntity> GameBoardTouchDrag { get { return inputMatchers[InputComponentsLookup.GameBoardTouchDrag]; } }
    public static Entitas.IAllOfMatcher<InputEntity> GameBoardTouchEnd { get { return inputMatchers[InputComponentsLookup.GameBoardTouchEnd]; } }
    public static Entitas.IAllOfMatcher<InputEntity> GameBoardTouchStart { get { return inputMatchers[InputComponentsLookup.GameBoardTouchStart]; } }
    public static Entitas.IAllOfMatcher<InputEntity> Id { get { return inputMatchers[InputComponentsLookup.Id]; } }
    public static Entitas.IAllOfMatcher<InputEntity> MaxClientDeltaTime { get { return inputMatchers[InputComponentsLookup.MaxClientDeltaTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> MaxTicksPerFrame { get { return inputMatchers[InputComponentsLookup.MaxTicksPerFrame]; } }
    public static Entitas.IAllOfMatcher<InputEntity> PossibleTap { get { return inputMatchers[InputComponentsLookup.PossibleTap]; } }
    public static Entitas.IAllOfMatcher<InputEntity> RemainingSimulationTime { get { return inputMatchers[InputComponentsLookup.RemainingSimulationTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> SimulationDeltaTime { get { return inputMatchers[InputComponentsLookup.SimulationDeltaTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> SimulationTime { get { return inputMatchers[InputComponentsLookup.SimulationTime]; } }
    public static Entitas.IAllOfMatcher<InputEntity> SimulationTimeModifier { get { return inputMatchers[InputComponentsLookup.SimulationTimeModifier]; } }
    public static Entitas.IAllOfMatcher<InputEntity> SimulationTimeScale { get { return inputMatchers[InputComponentsLookup.SimulationTimeScale]; } }
    /// <summary>
    /// Tap reads slot 21, whose matcher was made by CreateMatcher(21) and so matches entities
    /// holding TapComponent.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> Tap { get { return inputMatchers[InputComponentsLookup.Tap]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TapSettings { get { return inputMatchers[InputComponentsLookup.TapSettings]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TapTimeout { get { return inputMatchers[InputComponentsLookup.TapTimeout]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TargetCoreEntity { get { return inputMatchers[InputComponentsLookup.TargetCoreEntity]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TargetUI { get { return inputMatchers[InputComponentsLookup.TargetUI]; } }
    public static Entitas.IAllOfMatcher<InputEntity> Time { get { return inputMatchers[InputComponentsLookup.Time]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TimePerTick { get { return inputMatchers[InputComponentsLookup.TimePerTick]; } }
    /// <summary>
    /// Touch reads slot 28; its component type lives in the SVShared namespace, but the matcher
    /// depends only on the index.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> Touch { get { return inputMatchers[InputComponentsLookup.Touch]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TouchDrag { get { return inputMatchers[InputComponentsLookup.TouchDrag]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TouchEnd { get { return inputMatchers[InputComponentsLookup.TouchEnd]; } }
    public static Entitas.IAllOfMatcher<InputEntity> TouchStart { get { return inputMatchers[InputComponentsLookup.TouchStart]; } }
    public static Entitas.IAllOfMatcher<InputEntity> WorldTouch { get { return inputMatchers[InputComponentsLookup.WorldTouch]; } }
    public static Entitas.IAllOfMatcher<InputEntity> WorldTouchDrag { get { return inputMatchers[InputComponentsLookup.WorldTouchDrag]; } }
    public static Entitas.IAllOfMatcher<InputEntity> WorldTouchEnd { get { return inputMatchers[InputComponentsLookup.WorldTouchEnd]; } }
    /// <summary>
    /// The last property reads slot 35, the final slot of the 36-entry cache.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> WorldTouchStart { get { return inputMatchers[InputComponentsLookup.WorldTouchStart]; } }

    /// <summary>
    /// Combines raw indices, for example AllOf(InputComponentsLookup.Touch,
    /// InputComponentsLookup.TargetUI) for entities with both. The matcher made here is not cached
    /// and gets no componentNames.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines matchers such as the cached properties, for example AllOf(InputMatcher.Touch,
    /// InputMatcher.TargetUI), building the result through Entitas without storing it.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Makes the single-component matcher for one index. The result is cast to the concrete Matcher
    /// type because this method sets the name array on that type.
    /// </summary>
    static Entitas.IAllOfMatcher<InputEntity> CreateMatcher(int componentIndex) {
        var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(componentIndex);
        // The one shared name array is assigned by reference to every cached matcher, so the name
        // shown for index i comes from componentNames[i].
        matcher.componentNames = InputComponentsLookup.componentNames;
        return matcher;
    }

    /// <summary>
    /// Backing store for the cache; it is null until inputMatchers is first read.
    /// </summary>
    static Entitas.IAllOfMatcher<InputEntity>[] _inputMatchers;

    /// <summary>
    /// Built on first read with one cached all-of matcher for each component index.
    /// </summary>
    static Entitas.IAllOfMatcher<InputEntity>[] inputMatchers {
        get {
            // Only the first read builds the array; later reads go straight to the return.
            if (_inputMatchers == null) {
                // There is one slot per component, 36 in all from TotalComponents, so a slot
                // exists for every index from 0 to 35.
                _inputMatchers = new Entitas.IAllOfMatcher<InputEntity>[InputComponentsLookup.TotalComponents];
                for (int i = 0; i < _inputMatchers.Length; i++) {
                    // Slot i gets the matcher for component index i, which is what lets each
                    // property find its matcher by its lookup constant.
                    _inputMatchers[i] = CreateMatcher(i);
                }
            }

            // Every read after the first returns the same array, and so the same matcher objects.
            return _inputMatchers;
        }
    }
}
