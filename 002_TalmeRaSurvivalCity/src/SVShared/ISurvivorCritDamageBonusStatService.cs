namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the survivor crit damage bonus stat.
    /// </summary>
    public interface ISurvivorCritDamageBonusStatService : IStatService
    {
        /// <summary>
        /// Check this before calling CreateSurvivorCritDamageBonusStat on the same target.
        /// </summary>
        bool HasSurvivorCritDamageBonusStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateSurvivorCritDamageBonusStat(CoreContext coreContext, CoreEntity target, float baseCritDamageBonusBonus);

        CoreEntity CreateSurvivorCritDamageBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        /// <summary>
        /// Replace takes the modifier entity and the target's id, not the target entity itself.
        /// </summary>
        CoreEntity ReplaceSurvivorCritDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
