/*
 * Supplies Entitas matchers for tutorial entities: one cached all-of matcher per component index,
 * plus pass-through helpers for building combined all-of and any-of matchers. The cache is built
 * on first access to tutorialMatchers, which every named property and both Get overloads go
 * through. Each cached matcher carries the lookup's component names, so it prints readable names
 * instead of bare indices. Indices come from TutorialComponentsLookup, so the matcher in slot i
 * tests the component at that same index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Has static members only. The matcher array built below is shared by every caller once it is
/// created.
/// </summary>
public sealed class TutorialMatcher {

    static Entitas.IMatcher<TutorialEntity> _matcherChangeTutorialStep;
    static Entitas.IMatcher<TutorialEntity> _matcherDestroy;
    static Entitas.IMatcher<TutorialEntity> _matcherGuideStep;
    static Entitas.IMatcher<TutorialEntity> _matcherGuideStepStartup;
    static Entitas.IMatcher<TutorialEntity> _matcherId;
    static Entitas.IMatcher<TutorialEntity> _matcherInitialize;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorial;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialFinalVillage;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialFinish;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialLockBuildingRotation;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialLockBuildingUpgrade;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialLockCanFocusUnits;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialLockConsumablePurchasable;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialLockRushBuildingBalanceValues;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialLockTimeBalanceValues;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialStep;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialStepStartup;
    static Entitas.IMatcher<TutorialEntity> _matcherTutorialUseFakeResponses;

    /// <summary>
    /// Each property returns the cached matcher for its index, so repeated reads give the same
    /// object. For example, ChangeTutorialStep is tutorialMatchers[0], which matches entities
    /// holding component 0.
    /// </summary>
    public static Entitas.IAllOfMatcher<TutorialEntity> ChangeTutorialStep { get { return tutorialMatchers[TutorialComponentsLookup.ChangeTutorialStep]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> Destroy { get { return tutorialMatchers[TutorialComponentsLookup.Destroy]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> GuideStep { get { return tutorialMatchers[TutorialComponentsLookup.GuideStep]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> GuideStepStartup { get { return tutorialMatchers[TutorialComponentsLookup.GuideStepStartup]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> Id { get { return tutorialMatchers[TutorialComponentsLookup.Id]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> Initialize { get { return tutorialMatchers[TutorialComponentsLookup.Initialize]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> Tutorial { get { return tutorialMatchers[TutorialComponentsLookup.Tutorial]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialFinalVillage { get { return tutorialMatchers[TutorialComponentsLookup.TutorialFinalVillage]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialFinish { get { return tutorialMatchers[TutorialComponentsLookup.TutorialFinish]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialLockBuildingRotation { get { return tutorialMatchers[TutorialComponentsLookup.TutorialLockBuildingRotation]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialLockBuildingUpgrade { get { return tutorialMatchers[TutorialComponentsLookup.TutorialLockBuildingUpgrade]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialLockCanFocusUnits { get { return tutorialMatchers[TutorialComponentsLookup.TutorialLockCanFocusUnits]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialLockConsumablePurchasable { get { return tutorialMatchers[TutorialComponentsLookup.TutorialLockConsumablePurchasable]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialLockRushBuildingBalanceValues { get { return tutorialMatchers[TutorialComponentsLookup.TutorialLockRushBuildingBalanceValues]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialLockTimeBalanceValues { get { return tutorialMatchers[TutorialComponentsLookup.TutorialLockTimeBalanceValues]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialStep { get { return tutorialMatchers[TutorialComponentsLookup.TutorialStep]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialStepStartup { get { return tutorialMatchers[TutorialComponentsLookup.TutorialStepStartup]; } }
    public static Entitas.IAllOfMatcher<TutorialEntity> TutorialUseFakeResponses { get { return tutorialMatchers[TutorialComponentsLookup.TutorialUseFakeResponses]; } }

    /// <summary>
    /// Matches entities holding every listed index. For example, passing
    /// TutorialComponentsLookup.Tutorial and TutorialComponentsLookup.TutorialStep selects entities
    /// with both 6 and 15. The result is a new matcher, not cached here, and this overload sets no
    /// component names.
    /// </summary>
    public static Entitas.IAllOfMatcher<TutorialEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<TutorialEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers, such as the named properties above, into one that requires all
    /// of their indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<TutorialEntity> AllOf(params Entitas.IMatcher<TutorialEntity>[] matchers) {
        return Entitas.Matcher<TutorialEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one of the listed indices, for example Destroy (1) or
    /// TutorialFinish (8).
    /// </summary>
    public static Entitas.IAnyOfMatcher<TutorialEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<TutorialEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<TutorialEntity> AnyOf(params Entitas.IMatcher<TutorialEntity>[] matchers) {
        return Entitas.Matcher<TutorialEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Builds the single-index matcher stored in the cache. The cast to the concrete Matcher is
    /// needed because componentNames is set on that type, not on the interface.
    /// </summary>
    static Entitas.IAllOfMatcher<TutorialEntity> CreateMatcher(int componentIndex) {
        var matcher = (Entitas.Matcher<TutorialEntity>)Entitas.Matcher<TutorialEntity>.AllOf(componentIndex);
        // Names are looked up by component index, so this array must stay aligned with the lookup
        // constants for a printed matcher to name the right component.
        matcher.componentNames = TutorialComponentsLookup.componentNames;
        return matcher;
    }

    static Entitas.IAllOfMatcher<TutorialEntity>[] _tutorialMatchers;
    public static Entitas.IAllOfMatcher<TutorialEntity>[] tutorialMatchers {
        get {
            // Built on first access with TotalComponents entries, one per index from 0 to 17.
            // Later reads return the same array.
            if (_tutorialMatchers == null) {
                _tutorialMatchers = new Entitas.IAllOfMatcher<TutorialEntity>[TutorialComponentsLookup.TotalComponents];
                for (int i = 0; i < _tutorialMatchers.Length; i++) {
                    _tutorialMatchers[i] = CreateMatcher(i);
                }
            }

            return _tutorialMatchers;
        }
    }

    /// <summary>
    /// An index outside 0 to 17 throws IndexOutOfRangeException.
    /// </summary>
    public static Entitas.IAllOfMatcher<TutorialEntity> Get(int componentIndex) {
        return tutorialMatchers[componentIndex];
    }

    public static Entitas.IAllOfMatcher<TutorialEntity> Get<TComponent>() where TComponent : Entitas.IComponent {
        // The dictionary lookup throws KeyNotFoundException for any component type not listed in
        // componentTypes.
        var index = TutorialComponentsLookup.componentTypeIndices[typeof(TComponent)];
        return tutorialMatchers[index];
    }
}
