/*
 * Supplies the gold package balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IGoldPackagesBalanceValuesProvider
{
	GoldPackagesBalanceValues GoldPackagesBalanceValues
	{
		get;
	}
}

}
