/*
 * Adrenaline recovery-rate stat: presence check, creation from a base value, and typed modifiers.
 * It stands alone, without IStatService and without a Replace method.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IAdrenalineRecoveryRateStatService
    {
        bool HasAdrenalineRecoveryRateStat(CoreContext coreContext, CoreEntity target);

        CoreEntity CreateAdrenalineRecoveryRateStat(CoreContext coreContext, CoreEntity target, float baseAdrenalineRecoveryRate);

        CoreEntity CreateAdrenalineRecoveryRateStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value);
    }
}
