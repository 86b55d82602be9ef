/*
 * Supplies the weathers balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IWeathersBalanceValuesProvider
{
	WeathersBalanceValues WeathersBalanceValues
	{
		get;
	}
}

}
