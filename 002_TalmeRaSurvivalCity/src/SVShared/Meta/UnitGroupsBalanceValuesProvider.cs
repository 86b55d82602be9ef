/*
 * Implements IUnitGroupsBalanceValuesProvider by holding the UnitGroupsBalanceValues given to the
 * constructor and exposing them as UnitGroups.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class UnitGroupsBalanceValuesProvider : IUnitGroupsBalanceValuesProvider
    {
        /// <summary>
        /// Marked readonly, so it keeps the constructor's value for the object's lifetime.
        /// </summary>
        private readonly UnitGroupsBalanceValues unitGroupsBalanceValues;

        public UnitGroupsBalanceValuesProvider(UnitGroupsBalanceValues unitGroupsBalanceValues)
        {
            this.unitGroupsBalanceValues = unitGroupsBalanceValues;
        }

        public UnitGroupsBalanceValues UnitGroups
        {
            get
            {
                return unitGroupsBalanceValues;
            }
        }
    }
}
