/*
 * Supplies the night restart balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface INightRestartBalanceValuesProvider
{
	NightRestartBalanceValues NightRestartBalanceValues
	{
		get;
	}
}

}
