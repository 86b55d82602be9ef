/*
 * Supplies the mission fail balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMissionFailBalanceValuesProvider
{
	MissionFailBalanceValues MissionFailBalanceValues
	{
		get;
	}
}

}
