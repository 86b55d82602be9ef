/*
 * Supplies the missions balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMissionBalanceValuesProvider
{
	MissionsBalanceValues MissionsBalanceValues
	{
		get;
	}
}

}
