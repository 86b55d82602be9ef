/*
 * Supplies the charger balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IChargerBalanceValuesProvider
{
	ChargerBalanceValues ChargerBalanceValues
	{
		get;
	}
}

}
