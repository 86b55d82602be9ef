/*
 * Crit chance stat on top of IStatService. It checks for the stat on a target, creates it from a
 * base chance, creates typed modifiers, and replaces an existing modifier entity for a target id.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ICritChanceStatService : IStatService
    {
        bool HasCritChanceStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateCritChanceStat(CoreContext coreContext, CoreEntity target, float baseCritChance);

        CoreEntity CreateCritChanceStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);

        CoreEntity ReplaceCritChanceStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
