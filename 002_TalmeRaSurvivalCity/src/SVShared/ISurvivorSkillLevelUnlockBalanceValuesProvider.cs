/*
 * Read-only access to the balance values for survivor skill level unlocks.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorSkillLevelUnlockBalanceValuesProvider
    {
        SurvivorSkillLevelUnlockBalanceValues SurvivorSkillLevelUnlock { get; }
    }
}
