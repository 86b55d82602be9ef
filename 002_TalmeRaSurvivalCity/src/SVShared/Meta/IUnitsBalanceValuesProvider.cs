/*
 * Supplies the units balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IUnitsBalanceValuesProvider
{
	UnitsBalanceValues UnitsBalanceValues
	{
		get;
	}
}

}
