/*
 * Adrenaline active-gain stat: check for the stat, create it from a base value, and add typed
 * modifiers. It does not extend IStatService and offers no Replace.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IAdrenalineActiveGainStatService
    {
        bool HasAdrenalineActiveGainStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateAdrenalineActiveGainStat(CoreContext coreContext, CoreEntity target, float baseAdrenalineActiveGain);

        CoreEntity CreateAdrenalineActiveGainStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
    }
}
