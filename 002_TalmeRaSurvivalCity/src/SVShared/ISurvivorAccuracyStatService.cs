/*
 * Survivor accuracy version of the stat service pattern: a presence check, creation from a base
 * bonus, and modifier creation or replacement with a StatModifierType and value.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the survivor accuracy stat.
    /// </summary>
    public interface ISurvivorAccuracyStatService : IStatService
    {
        /// <summary>
        /// The stat effects provider exposes this service next to the general IAccuracyStatService.
        /// </summary>
        bool HasSurvivorAccuracyStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateSurvivorAccuracyStat(CoreContext coreContext, CoreEntity target, float baseAccuracyBonus);

        CoreEntity CreateSurvivorAccuracyStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        CoreEntity ReplaceSurvivorAccuracyStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
