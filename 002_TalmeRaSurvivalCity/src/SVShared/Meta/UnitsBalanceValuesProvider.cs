/*
 * Implements IUnitsBalanceValuesProvider with an auto-property that only the constructor sets,
 * through its private setter.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class UnitsBalanceValuesProvider : IUnitsBalanceValuesProvider
    {
        public UnitsBalanceValuesProvider(UnitsBalanceValues unitsBalanceValues)
        {
            this.UnitsBalanceValues = unitsBalanceValues;
        }

        public UnitsBalanceValues UnitsBalanceValues { get; private set; }
    }
}
