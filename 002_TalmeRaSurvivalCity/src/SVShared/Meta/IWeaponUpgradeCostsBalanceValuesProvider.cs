/*
 * Supplies the weapon upgrade cost balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IWeaponUpgradeCostsBalanceValuesProvider
{
	WeaponUpgradeCostsBalanceValues WeaponUpgradeCostsBalanceValues
	{
		get;
	}
}

}
