/*
 * Supplies the kill goal balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IKillGoalBalanceValuesProvider
{
	KillGoalBalanceValues KillGoalBalanceValues
	{
		get;
	}
}

}
