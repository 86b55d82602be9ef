/*
 * Crit damage bonus stat, extending IStatService. It offers a presence check, creation from a base
 * bonus, creation of typed modifiers, and replacement of a given modifier entity against a target
 * id without a context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ICritDamageBonusStatService : IStatService
    {
        bool HasCritDamageBonusStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateCritDamageBonusStat(CoreContext coreContext, CoreEntity target, float baseCritDamageBonus);

        CoreEntity CreateCritDamageBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);

        CoreEntity ReplaceCritDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
