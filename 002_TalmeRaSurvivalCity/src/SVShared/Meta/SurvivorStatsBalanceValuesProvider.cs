/*
 * Implements ISurvivorStatsBalanceValuesProvider by holding the SurvivorStatsBalanceValues passed
 * in and returning them from a getter-only property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorStatsBalanceValuesProvider : ISurvivorStatsBalanceValuesProvider
    {
        /// <summary>
        /// Marked readonly, so C# permits assignment only during construction and the property
        /// returns that value.
        /// </summary>
        private readonly SurvivorStatsBalanceValues survivorStatsBalanceValues;

        public SurvivorStatsBalanceValuesProvider(SurvivorStatsBalanceValues survivorStatsBalanceValues)
        {
            this.survivorStatsBalanceValues = survivorStatsBalanceValues;
        }

        public SurvivorStatsBalanceValues SurvivorStatsBalanceValues
        {
            get
            {
                return survivorStatsBalanceValues;
            }
        }
    }
}
