/*
 * Implements ISurvivorSkillLevelUnlockBalanceValuesProvider by holding the
 * SurvivorSkillLevelUnlockBalanceValues passed to the constructor and exposing them as
 * SurvivorSkillLevelUnlock.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorSkillLevelUnlockBalanceValuesProvider : ISurvivorSkillLevelUnlockBalanceValuesProvider
    {
        /// <summary>
        /// Marked readonly: only the constructor can assign it, so the property always returns the
        /// value set at construction.
        /// </summary>
        private readonly SurvivorSkillLevelUnlockBalanceValues survivorSkillLevelUnlockBalanceValues;

        public SurvivorSkillLevelUnlockBalanceValuesProvider(SurvivorSkillLevelUnlockBalanceValues survivorSkillLevelUnlockBalanceValues)
        {
            this.survivorSkillLevelUnlockBalanceValues = survivorSkillLevelUnlockBalanceValues;
        }

        /// <summary>
        /// Getter only, with no computation; it returns the stored field.
        /// </summary>
        public SurvivorSkillLevelUnlockBalanceValues SurvivorSkillLevelUnlock
        {
            get
            {
                return survivorSkillLevelUnlockBalanceValues;
            }
        }
    }
}
