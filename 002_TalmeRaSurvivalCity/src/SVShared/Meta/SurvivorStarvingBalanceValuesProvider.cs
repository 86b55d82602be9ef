/*
 * Implements ISurvivorStarvingBalanceValuesProvider by storing the SurvivorStarvingBalanceValues
 * handed to the constructor and returning them on request.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorStarvingBalanceValuesProvider : ISurvivorStarvingBalanceValuesProvider
    {
        /// <summary>
        /// Not readonly, yet assigned nowhere but the constructor, so every read sees the
        /// constructor's argument.
        /// </summary>
        private SurvivorStarvingBalanceValues survivorStarvingBalanceValues;

        public SurvivorStarvingBalanceValuesProvider(SurvivorStarvingBalanceValues survivorStarvingBalanceValues)
        {
            this.survivorStarvingBalanceValues = survivorStarvingBalanceValues;
        }

        public SurvivorStarvingBalanceValues SurvivorStarvingBalanceValues
        {
            get
            {
                return survivorStarvingBalanceValues;
            }
        }
    }
}
