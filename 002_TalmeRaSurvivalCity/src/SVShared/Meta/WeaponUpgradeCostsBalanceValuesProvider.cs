/*
 * Implements IWeaponUpgradeCostsBalanceValuesProvider by holding the
 * WeaponUpgradeCostsBalanceValues supplied at construction and returning them on each read.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class WeaponUpgradeCostsBalanceValuesProvider : IWeaponUpgradeCostsBalanceValuesProvider
    {
        /// <summary>
        /// Only the constructor assigns this, and the getter-only property below is the sole way to
        /// read it.
        /// </summary>
        private WeaponUpgradeCostsBalanceValues weaponUpgradeCostsBalanceValues;

        public WeaponUpgradeCostsBalanceValuesProvider(WeaponUpgradeCostsBalanceValues weaponUpgradeCostsBalanceValues)
        {
            this.weaponUpgradeCostsBalanceValues = weaponUpgradeCostsBalanceValues;
        }

        public WeaponUpgradeCostsBalanceValues WeaponUpgradeCostsBalanceValues
        {
            get
            {
                return weaponUpgradeCostsBalanceValues;
            }
        }
    }
}
