/*
 * Manages status effect visuals on a target. It creates the status effect holder, adds
 * visualizations with a priority, effect type string and duration, and reads back the prioritized
 * visualization.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IStatusEffectVisualisationService
    {
        bool HasStatusEffect(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateStatusEffect(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateStatusEffectVisualization(CoreContext coreContext, CoreEntity target, PriorityType priority, string effectType, long effectDuration);
        string GetPrioritizedEffectVisualisation(CoreContext coreContext, CoreEntity target);
    }
}
