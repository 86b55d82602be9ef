/*
 * Supplies the survivor level balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISurvivorLevelBalanceValuesProvider
{
	SurvivorLevelBalanceValues SurvivorLevelBalanceValues
	{
		get;
	}
}

}
