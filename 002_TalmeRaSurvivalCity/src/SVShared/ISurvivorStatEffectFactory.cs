/*
 * Creates a survivor stat effect entity on a target from an effect type, modifier type, value and
 * stat amount, drawing on the stat services provider.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorStatEffectFactory
    {
        CoreEntity CreateStatEffect(CoreContext coreContext, CoreEntity targetEntity, SurvivorStatEffectType survivorStatEffectType, StatModifierType statModifierType, float value, int survivorStatAmount, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider);
    }
}
