/*
 * Supplies the build menu balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IBuildMenuBalanceValuesProvider
{
	BuildMenuBalanceValues BuildMenuBalanceValues
	{
		get;
	}
}

}
