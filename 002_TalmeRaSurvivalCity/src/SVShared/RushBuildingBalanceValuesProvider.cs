/*
 * Implements IRushBuildingBalanceValuesProvider by holding the RushBuildingBalanceValues given to
 * its constructor and returning them from a getter-only property.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class RushBuildingBalanceValuesProvider : IRushBuildingBalanceValuesProvider
    {
        /// <summary>
        /// Marked readonly, so this value cannot change after the constructor finishes.
        /// </summary>
        private readonly RushBuildingBalanceValues rushBuildingBalanceValues;

        public RushBuildingBalanceValuesProvider(RushBuildingBalanceValues rushBuildingBalanceValues)
        {
            this.rushBuildingBalanceValues = rushBuildingBalanceValues;
        }

        public RushBuildingBalanceValues RushBuildingBalanceValues
        {
            get
            {
                return rushBuildingBalanceValues;
            }
        }
    }
}
