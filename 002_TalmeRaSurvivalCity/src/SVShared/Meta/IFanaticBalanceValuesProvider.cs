/*
 * Supplies the fanatic balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IFanaticBalanceValuesProvider
{
	FanaticBalanceValues FanaticBalanceValues
	{
		get;
	}
}

}
