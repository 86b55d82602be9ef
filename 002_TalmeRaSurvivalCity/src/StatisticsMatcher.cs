/*
 * Hands out Entitas all-of matchers for statistics entities by component index. Each named
 * property reads one slot of a shared array that is built on first access. Slot i holds a matcher
 * for component i, taken from StatisticsComponentsLookup, so indices there and slots here line up.
 * The two AllOf overloads bypass that cache and build a fresh matcher on every call, for
 * combinations of several components.
 */
using Entitas;

/// <summary>
/// Supplies statistics entity matchers, keeping one cached all-of matcher for each component index.
/// </summary>
public sealed class StatisticsMatcher {

    /// <summary>
    /// Reading any one of these properties builds matchers for every component, not only this one.
    /// Later reads of the same property return the same instance.
    /// </summary>
    public static Entitas.IAllOfMatcher<StatisticsEntity> BoughtConsumableDuringNight { get { return statisticsMatchers[StatisticsComponentsLookup.BoughtConsumableDuringNight]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> BuildingDestroyed { get { return statisticsMatchers[StatisticsComponentsLookup.BuildingDestroyed]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> Destroy { get { return statisticsMatchers[StatisticsComponentsLookup.Destroy]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> DestroyOnStartDay { get { return statisticsMatchers[StatisticsComponentsLookup.DestroyOnStartDay]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> DestroyOnStartNight { get { return statisticsMatchers[StatisticsComponentsLookup.DestroyOnStartNight]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> DiscoveredUnit { get { return statisticsMatchers[StatisticsComponentsLookup.DiscoveredUnit]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> GameOverStatistics { get { return statisticsMatchers[StatisticsComponentsLookup.GameOverStatistics]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> Id { get { return statisticsMatchers[StatisticsComponentsLookup.Id]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> KilledUnitCount { get { return statisticsMatchers[StatisticsComponentsLookup.KilledUnitCount]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> MainBuildingDestroyed { get { return statisticsMatchers[StatisticsComponentsLookup.MainBuildingDestroyed]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> MaxEnemiesInNight { get { return statisticsMatchers[StatisticsComponentsLookup.MaxEnemiesInNight]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> NightExperience { get { return statisticsMatchers[StatisticsComponentsLookup.NightExperience]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> NightId { get { return statisticsMatchers[StatisticsComponentsLookup.NightId]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> NightResult { get { return statisticsMatchers[StatisticsComponentsLookup.NightResult]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> PlayerExperienceAtNightStart { get { return statisticsMatchers[StatisticsComponentsLookup.PlayerExperienceAtNightStart]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> PlayerLevelAtNightStart { get { return statisticsMatchers[StatisticsComponentsLookup.PlayerLevelAtNightStart]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> SpawnedUnitTemplate { get { return statisticsMatchers[StatisticsComponentsLookup.SpawnedUnitTemplate]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> SurvivorDied { get { return statisticsMatchers[StatisticsComponentsLookup.SurvivorDied]; } }
    public static Entitas.IAllOfMatcher<StatisticsEntity> UsedConsumableDuringNight { get { return statisticsMatchers[StatisticsComponentsLookup.UsedConsumableDuringNight]; } }

    /// <summary>
    /// Unlike CreateMatcher, this code sets no componentNames. Each call returns a new matcher, so
    /// calling AllOf(a, b) twice gives two distinct objects.
    /// </summary>
    public static Entitas.IAllOfMatcher<StatisticsEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<StatisticsEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges matchers built elsewhere, such as the cached properties above, into a new all-of
    /// matcher. Nothing is stored.
    /// </summary>
    public static Entitas.IAllOfMatcher<StatisticsEntity> AllOf(params Entitas.IMatcher<StatisticsEntity>[] matchers) {
        return Entitas.Matcher<StatisticsEntity>.AllOf(matchers);
    }

    static Entitas.IAllOfMatcher<StatisticsEntity> CreateMatcher(int componentIndex) {
        // The cast to the concrete Matcher class is what makes componentNames reachable. It relies
        // on AllOf returning that class.
        var matcher = (Entitas.Matcher<StatisticsEntity>)Entitas.Matcher<StatisticsEntity>.AllOf(componentIndex);
        // Every cached matcher gets a reference to the lookup's one names array, which lets it
        // show component names rather than bare indices.
        matcher.componentNames = StatisticsComponentsLookup.componentNames;
        return matcher;
    }

    /// <summary>
    /// Null until the first read of statisticsMatchers, and nothing in this class resets it.
    /// </summary>
    static Entitas.IAllOfMatcher<StatisticsEntity>[] _statisticsMatchers;

    /// <summary>
    /// Built on first read with one cached all-of matcher for each component index.
    /// </summary>
    static Entitas.IAllOfMatcher<StatisticsEntity>[] statisticsMatchers {
        get {
            if (_statisticsMatchers == null) {
                // Sized to TotalComponents so every component index has a slot; with 19
                // components, for example, the loop fills slots 0 to 18.
                _statisticsMatchers = new Entitas.IAllOfMatcher<StatisticsEntity>[StatisticsComponentsLookup.TotalComponents];
                for (int i = 0; i < _statisticsMatchers.Length; i++) {
                    _statisticsMatchers[i] = CreateMatcher(i);
                }
            }

            return _statisticsMatchers;
        }
    }
}
