/*
 * IStatService extension for move speed. It detects the stat on a target, creates it from a base
 * speed, and creates or replaces typed modifiers.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the move speed stat.
    /// </summary>
    public interface IMoveSpeedStatService : IStatService
    {
        bool HasMoveSpeedStat(CoreContext coreContext, CoreEntity target);
        /// <summary>
        /// ISurvivorFactory.Create receives this service directly as well as through the stat
        /// effects provider.
        /// </summary>
        CoreEntity CreateMoveSpeedStat(CoreContext coreContext, CoreEntity target, float baseMoveSpeed);

        CoreEntity CreateMoveSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        CoreEntity ReplaceMoveSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
