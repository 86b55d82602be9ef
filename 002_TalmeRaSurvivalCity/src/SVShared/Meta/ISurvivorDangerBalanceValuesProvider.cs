/*
 * Supplies the survivor danger balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISurvivorDangerBalanceValuesProvider
{
	SurvivorDangerBalanceValues SurvivorDangerBalanceValues
	{
		get;
	}
}

}
