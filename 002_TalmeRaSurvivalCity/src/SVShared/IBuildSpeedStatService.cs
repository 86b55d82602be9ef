/*
 * Build speed stat on top of IStatService. It checks for the stat, creates it from a base value,
 * creates typed modifiers, and replaces a modifier given its entity and the target's id.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildSpeedStatService : IStatService
    {
        bool HasBuildSpeedStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateBuildSpeedStat(CoreContext coreContext, CoreEntity target, float baseBuildSpeed);

        CoreEntity CreateBuildSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);

        CoreEntity ReplaceBuildSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
