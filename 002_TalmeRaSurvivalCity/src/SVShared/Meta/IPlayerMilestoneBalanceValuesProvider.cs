/*
 * Supplies the player milestone balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IPlayerMilestoneBalanceValuesProvider
{
	PlayerMilestoneBalanceValues PlayerMilestoneBalanceValues
	{
		get;
	}
}

}
