/*
 * Implements ISurvivorDangerBalanceValuesProvider as a holder of the SurvivorDangerBalanceValues
 * passed to its constructor, returned unchanged on every read.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorDangerBalanceValuesProvider : ISurvivorDangerBalanceValuesProvider
    {
        /// <summary>
        /// Only the constructor writes this field, and the property exposes it without a setter.
        /// </summary>
        private SurvivorDangerBalanceValues survivorDangerBalanceValues;

        public SurvivorDangerBalanceValuesProvider(SurvivorDangerBalanceValues survivorDangerBalanceValues)
        {
            this.survivorDangerBalanceValues = survivorDangerBalanceValues;
        }

        public SurvivorDangerBalanceValues SurvivorDangerBalanceValues
        {
            get
            {
                return survivorDangerBalanceValues;
            }
        }
    }
}
