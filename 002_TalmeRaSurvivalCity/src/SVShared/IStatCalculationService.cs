namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Provides an interface to calculate stats that are based on game contexts (like WorldStats and SurvivorStats together).
    /// </summary>
    public interface IStatCalculationService
    {
        /// <summary>
        /// Calculates stat with considering global and local stats based on balancing rules.
        /// The problem: some base stats are global and some local so all the global modifiers, that are created without
        /// a target entity id, must be added in this calculation.
        /// </summary>
        float Calculate(CoreContext coreContext, float baseValue, CoreEntityId coreEntityId);

        /// <summary>
        /// The assigned survivor's stats can change the build costs.
        /// </summary>
        Costs CalculateBuildCosts(CoreContext coreContext, Costs buildCosts, SurvivorId assignedSurvivorId);

        /// <summary>
        /// Durations are int seconds here.
        /// </summary>
        int CalculateBuildDuration(CoreContext coreContext, int buildDurationSeconds, SurvivorId survivorId);
    }
}
