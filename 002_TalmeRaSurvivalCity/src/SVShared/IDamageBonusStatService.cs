/*
 * Extends IStatService for the damage bonus stat: checking whether a target has it, creating it
 * from a base bonus, and creating modifiers of a StatModifierType.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the damage bonus stat.
    /// </summary>
    public interface IDamageBonusStatService : IStatService
    {
        bool HasDamageBonusStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateDamageBonusStat(CoreContext coreContext, CoreEntity target, float baseDamageBonus);

        CoreEntity CreateDamageBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        /// <summary>
        /// Replacing needs no context; it takes the existing modifier entity and the target's id.
        /// </summary>
        CoreEntity ReplaceDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
