/*
 * Implements ISurvivorSkillBalanceValuesProvider by keeping the SVShared
 * SurvivorSkillsBalanceValues given to its constructor in an auto-property with a private setter.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class SurvivorSkillBalanceValuesProvider : ISurvivorSkillBalanceValuesProvider
    {
        public SurvivorSkillBalanceValuesProvider(SVShared.SurvivorSkillsBalanceValues survivorSkillsBalanceValues)
        {
            this.SurvivorSkillsBalanceValues = survivorSkillsBalanceValues;
        }

        public SVShared.SurvivorSkillsBalanceValues SurvivorSkillsBalanceValues { get; private set; }
    }
}
