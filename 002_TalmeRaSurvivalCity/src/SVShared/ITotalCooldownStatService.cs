/*
 * IStatService extension for the total cooldown stat, offering a presence check, creation from a
 * base cooldown, and typed modifier creation and replacement.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    ///   Provides an interface to work with the total cooldown stat.
    /// </summary>
    public interface ITotalCooldownStatService : IStatService
    {
        bool HasTotalCooldownStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateTotalCooldownStat(CoreContext coreContext, CoreEntity target, float baseTotalCooldown);

        /// <summary>
        /// Returns the modifier as a core entity, and that entity is what the replace call takes
        /// back.
        /// </summary>
        CoreEntity CreateTotalCooldownStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        CoreEntity ReplaceTotalCooldownStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
