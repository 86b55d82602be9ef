/*
 * Supplies the grid balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IGridBalanceValuesProvider
{
	GridBalanceValues GridBalanceValues
	{
		get;
	}
}

}
