/*
 * Supplies the seasons balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISeasonsBalanceValuesProvider
{
	SeasonsBalanceValues SeasonsBalanceValues
	{
		get;
	}
}

}
