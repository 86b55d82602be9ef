/*
 * Mission success bonus operations on top of IStatService: test whether a target carries the stat,
 * create it from a base bonus, and add modifiers with a type and value.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the mission success bonus stat.
    /// </summary>
    public interface IMissionSuccessBonusStatService : IStatService
    {
        bool HasMissionSuccessBonusStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateMissionSuccessBonusStat(CoreContext coreContext, CoreEntity target, float baseMissionSuccessBonus);

        CoreEntity CreateMissionSuccessBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        /// <summary>
        /// Rewrites an existing modifier entity rather than creating one, and addresses the target
        /// by id.
        /// </summary>
        CoreEntity ReplaceMissionSuccessBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
