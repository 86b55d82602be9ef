/*
 * Supplies the weapons balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IWeaponsBalanceValuesProvider
{
	WeaponsBalanceValues WeaponsBalanceValues
	{
		get;
	}
}

}
