/*
 * Supplies the survivor starving balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISurvivorStarvingBalanceValuesProvider
{
	SurvivorStarvingBalanceValues SurvivorStarvingBalanceValues
	{
		get;
	}
}

}
