/*
 * Exposes survivor skill balance values through one read-only property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface ISurvivorSkillBalanceValuesProvider
    {
        SurvivorSkillsBalanceValues SurvivorSkillsBalanceValues { get; }
    }
}
