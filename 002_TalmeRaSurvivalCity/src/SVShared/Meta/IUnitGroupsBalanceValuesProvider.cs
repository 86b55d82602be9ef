/*
 * Supplies the unit group balance values through a property named UnitGroups.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IUnitGroupsBalanceValuesProvider
{
	UnitGroupsBalanceValues UnitGroups
	{
		get;
	}
}

}
