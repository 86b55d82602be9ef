/*
 * Build resource efficiency stat, following the same IStatService pattern as the accuracy and crit
 * services. It offers a presence check, creation from a base value, and creation of typed
 * modifiers. Replace takes the existing modifier entity and a target id instead of a context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildResourceEfficiencyStatService : IStatService
    {
        bool HasBuildResourceEfficiencyStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateBuildResourceEfficiencyStat(CoreContext coreContext, CoreEntity target, float baseBuildResourceEfficiency);

        CoreEntity CreateBuildResourceEfficiencyStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);

        CoreEntity ReplaceBuildResourceEfficiencyStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
