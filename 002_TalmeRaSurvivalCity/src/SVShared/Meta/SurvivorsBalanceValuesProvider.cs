/*
 * Implements ISurvivorsBalanceValuesProvider by storing the SurvivorsBalanceValues given at
 * construction and returning them from one read-only property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorsBalanceValuesProvider : ISurvivorsBalanceValuesProvider
    {
        /// <summary>
        /// Written only in the constructor, which receives the value as survivorBalanceValues.
        /// </summary>
        private SurvivorsBalanceValues survivorsBalanceValues;

        public SurvivorsBalanceValuesProvider(SurvivorsBalanceValues survivorBalanceValues)
        {
            this.survivorsBalanceValues = survivorBalanceValues;
        }

        public SurvivorsBalanceValues SurvivorsBalanceValues
        {
            get
            {
                return survivorsBalanceValues;
            }
        }
    }
}
