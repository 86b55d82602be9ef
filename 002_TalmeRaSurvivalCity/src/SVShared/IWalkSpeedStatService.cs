/*
 * Walk speed stat on top of IStatService: check whether a target has it, create it with a base
 * speed, and add or replace modifiers of a StatModifierType.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the walk speed stat.
    /// </summary>
    public interface IWalkSpeedStatService : IStatService
    {
        /// <summary>
        /// This is separate from ISurvivorWalkSpeedStatService, which is the walk speed service the
        /// stat effects provider exposes.
        /// </summary>
        bool HasWalkSpeedStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateWalkSpeedStat(CoreContext coreContext, CoreEntity target, float baseWalkSpeed);

        CoreEntity CreateWalkSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        CoreEntity ReplaceWalkSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
