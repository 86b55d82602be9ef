/*
 * Supplies the buildings balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IBuildingsBalanceValuesProvider
{
	BuildingsBalanceValues BuildingsBalanceValues
	{
		get;
	}
}

}
