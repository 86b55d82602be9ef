/*
 * Implements IWeathersBalanceValuesProvider with an auto-property set once in the constructor; its
 * private setter keeps outside code from replacing the values.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class WeathersBalanceValuesProvider : IWeathersBalanceValuesProvider
    {
        public WeathersBalanceValuesProvider(WeathersBalanceValues weathersBalanceValues)
        {
            this.WeathersBalanceValues = weathersBalanceValues;
        }

        public WeathersBalanceValues WeathersBalanceValues { get; private set; }
    }
}
