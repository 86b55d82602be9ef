/*
 * Supplies the daily offers balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IDailyOffersBalanceValuesProvider
{
	DailyOffersBalanceValues DailyOffersBalanceValues
	{
		get;
	}
}

}
