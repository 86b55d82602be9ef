/*
 * Implements ITimeBalanceValuesProvider by keeping the TimeBalanceValues given to its constructor
 * and returning them from a getter.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class TimeBalanceValuesProvider : ITimeBalanceValuesProvider
    {
        private TimeBalanceValues timeBalanceValues;

        public TimeBalanceValuesProvider(TimeBalanceValues TimeBalanceValues)
        {
            // Here TimeBalanceValues names the parameter, which hides the property of the same
            // name, so the argument is what gets stored.
            timeBalanceValues = TimeBalanceValues;
        }

        public TimeBalanceValues TimeBalanceValues
        {
            get
            {
                return timeBalanceValues;
            }
        }
    }
}
