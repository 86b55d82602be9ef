/*
 * Supplies the projectiles balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IProjectilesBalanceValuesProvider
{
	ProjectilesBalanceValues ProjectilesBalanceValues
	{
		get;
	}
}

}
