/*
 * Supplies the enrage balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IEnrageBalanceValuesProvider
{
	EnrageBalanceValues EnrageBalanceValues
	{
		get;
	}
}

}
