/*
 * Supplies the mercenaries balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMercenariesBalanceValuesProvider
{
	MercenariesBalanceValues MercenariesBalanceValues
	{
		get;
	}
}

}
