/*
 * Supplies the consumable slots balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IConsumableSlotsBalanceValuesProvider
{
	ConsumableSlotsBalanceValues ConsumableSlotsBalanceValues
	{
		get;
	}
}

}
