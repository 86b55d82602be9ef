/*
 * Supplies the unit modificator balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IUnitModificatorsBalanceValuesProvider
{
	UnitModificatorsBalanceValues UnitModificatorsBalanceValues
	{
		get;
	}
}

}
