/*
 * Survivor walk speed operations: a presence check, creation from a base speed, and modifier
 * creation or replacement. Unlike the other stat interfaces here, it does not extend IStatService.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorWalkSpeedStatService
    {
        bool HasSurvivorWalkSpeedStat(CoreContext coreContext, CoreEntity target);
        CoreEntity CreateSurvivorWalkSpeedStat(CoreContext coreContext, CoreEntity target, float baseSurvivorWalkSpeed);

        CoreEntity CreateSurvivorWalkSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
        CoreEntity ReplaceSurvivorWalkSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value);
    }
}
