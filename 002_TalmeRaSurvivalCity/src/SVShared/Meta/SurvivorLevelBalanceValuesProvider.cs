/*
 * Implements ISurvivorLevelBalanceValuesProvider by keeping the SurvivorLevelBalanceValues
 * received at construction and returning that stored value from its single property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorLevelBalanceValuesProvider : ISurvivorLevelBalanceValuesProvider
    {
        private SurvivorLevelBalanceValues survivorLevelBalanceValues;

        public SurvivorLevelBalanceValuesProvider(SurvivorLevelBalanceValues survivorLevelBalanceValues)
        {
            this.survivorLevelBalanceValues = survivorLevelBalanceValues;
        }

        /// <summary>
        /// No setter, so the value cannot be swapped through this property.
        /// </summary>
        public SurvivorLevelBalanceValues SurvivorLevelBalanceValues
        {
            get
            {
                return survivorLevelBalanceValues;
            }
        }
    }
}
