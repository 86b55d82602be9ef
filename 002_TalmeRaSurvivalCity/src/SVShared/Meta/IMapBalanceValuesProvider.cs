/*
 * Supplies the map balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMapBalanceValuesProvider
{
	MapBalanceValues MapBalanceValues
	{
		get;
	}
}

}
