/*
 * Supplies the raid modificator balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IRaidModificatorBalanceValuesProvider
{
	RaidModificatorBalanceValues RaidModificatorBalanceValues
	{
		get;
	}
}

}
