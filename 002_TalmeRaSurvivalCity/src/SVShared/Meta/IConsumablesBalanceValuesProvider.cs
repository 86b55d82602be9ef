/*
 * Supplies the consumables balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IConsumablesBalanceValuesProvider
{
	ConsumablesBalanceValues ConsumablesBalanceValues
	{
		get;
	}
}

}
