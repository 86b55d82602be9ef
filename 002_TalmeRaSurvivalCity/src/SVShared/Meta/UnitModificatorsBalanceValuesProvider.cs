/*
 * Implements IUnitModificatorsBalanceValuesProvider by keeping the UnitModificatorsBalanceValues
 * passed to its constructor and returning them unchanged through a getter.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class UnitModificatorsBalanceValuesProvider : IUnitModificatorsBalanceValuesProvider
    {
        /// <summary>
        /// Assigned only by the constructor; no other member of this class writes it.
        /// </summary>
        private UnitModificatorsBalanceValues unitModificatorsBalanceValues;

        public UnitModificatorsBalanceValuesProvider(UnitModificatorsBalanceValues unitModificatorsBalanceValues)
        {
            this.unitModificatorsBalanceValues = unitModificatorsBalanceValues;
        }

        public UnitModificatorsBalanceValues UnitModificatorsBalanceValues
        {
            get
            {
                return unitModificatorsBalanceValues;
            }
        }
    }
}
