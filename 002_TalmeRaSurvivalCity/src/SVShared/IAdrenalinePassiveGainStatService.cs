/*
 * Adrenaline passive-gain stat: presence check, creation from a base value, and typed modifiers.
 * Like the active-gain service, it has no IStatService base and no Replace.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IAdrenalinePassiveGainStatService
    {
        bool HasAdrenalinePassiveGainStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateAdrenalinePassiveGainStat(CoreContext coreContext, CoreEntity target, float baseAdrenalinePassiveGain);

        CoreEntity CreateAdrenalinePassiveGainStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
    }
}
