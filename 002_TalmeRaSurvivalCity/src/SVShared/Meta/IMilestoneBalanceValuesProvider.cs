/*
 * Supplies milestone values, typed MilestonesBalanceValues, through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMilestoneBalanceValuesProvider
{
	MilestonesBalanceValues MilestoneBalanceValues
	{
		get;
	}
}

}
