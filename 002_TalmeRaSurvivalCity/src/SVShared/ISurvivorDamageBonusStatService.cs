/*
 * IStatService extension for the survivor damage bonus. It checks for the stat on a target,
 * creates it from a base value, and creates or replaces modifiers.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the survivor damage bonus stat.
    /// </summary>
    public interface ISurvivorDamageBonusStatService : IStatService
    {
        bool HasSurvivorDamageBonusStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateSurvivorDamageBonusStat(CoreContext coreContext, CoreEntity target, float baseDamageBonusBonus);

        CoreEntity CreateSurvivorDamageBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        /// <summary>
        /// Replace takes the modifier entity itself plus the target id, with no core context.
        /// </summary>
        CoreEntity ReplaceSurvivorDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
