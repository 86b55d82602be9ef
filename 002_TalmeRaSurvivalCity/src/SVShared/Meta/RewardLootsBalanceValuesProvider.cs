/*
 * Wraps the reward-loots section. Because the parameter shadows the property, the this. prefix is
 * needed for the assignment to reach the property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class RewardLootsBalanceValuesProvider : IRewardLootsBalanceValuesProvider
	{
		public RewardLootsBalanceValuesProvider(RewardLootsBalanceValues RewardLootsBalanceValues)
		{
			this.RewardLootsBalanceValues = RewardLootsBalanceValues;
		}
		
		public RewardLootsBalanceValues RewardLootsBalanceValues { get; private set; }
	}
}
