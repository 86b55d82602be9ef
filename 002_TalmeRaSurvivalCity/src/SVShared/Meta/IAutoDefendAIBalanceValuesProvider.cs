/*
 * Supplies the auto-defend AI balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IAutoDefendAIBalanceValuesProvider
{
	AutoDefendAIBalanceValues AutoDefendAIBalanceValues
	{
		get;
	}
}

}
