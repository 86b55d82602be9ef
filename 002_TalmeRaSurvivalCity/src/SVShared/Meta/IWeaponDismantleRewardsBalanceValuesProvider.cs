/*
 * Supplies the weapon dismantle reward balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IWeaponDismantleRewardsBalanceValuesProvider
{
	WeaponDismantleRewardsBalanceValues WeaponDismantleRewardsBalanceValues
	{
		get;
	}
}

}
