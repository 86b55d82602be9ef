/*
 * Supplies the nights balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface INightsBalanceValuesProvider
{
	NightsBalanceValues NightsBalanceValues
	{
		get;
	}
}

}
