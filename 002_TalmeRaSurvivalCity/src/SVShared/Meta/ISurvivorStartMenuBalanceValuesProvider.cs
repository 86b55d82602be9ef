/*
 * Supplies the survivor start menu balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISurvivorStartMenuBalanceValuesProvider
{
	SurvivorStartMenuBalanceValues SurvivorStartMenuBalanceValues
	{
		get;
	}
}

}
