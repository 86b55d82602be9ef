/*
 * Supplies the daily login balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IDailyLoginBalanceValuesProvider
{
	DailyLoginBalanceValues DailyLoginBalanceValues
	{
		get;
	}
}

}
