/*
 * Supplies the survivor stats balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISurvivorStatsBalanceValuesProvider
{
	SurvivorStatsBalanceValues SurvivorStatsBalanceValues
	{
		get;
	}
}

}
