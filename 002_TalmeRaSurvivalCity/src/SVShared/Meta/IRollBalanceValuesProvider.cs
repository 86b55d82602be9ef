/*
 * Supplies the roll balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IRollBalanceValuesProvider
{
	RollBalanceValues RollBalanceValues
	{
		get;
	}
}

}
