/*
 * Supplies the reward loots balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IRewardLootsBalanceValuesProvider
{
	RewardLootsBalanceValues RewardLootsBalanceValues
	{
		get;
	}
}

}
