/*
 * Stat service for survivor crit chance, extending IStatService with a presence check, stat
 * creation from a base bonus, and modifier create and replace calls.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the survivor crit chance stat.
    /// </summary>
    public interface ISurvivorCritChanceStatService : IStatService
    {
        bool HasSurvivorCritChanceStat(CoreContext coreContext, CoreEntity target);
        /// <summary>
        /// The stat effects provider pairs this with the general ICritChanceStatService.
        /// </summary>
        CoreEntity CreateSurvivorCritChanceStat(CoreContext coreContext, CoreEntity target, float baseCritChanceBonus);

        CoreEntity CreateSurvivorCritChanceStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        CoreEntity ReplaceSurvivorCritChanceStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
