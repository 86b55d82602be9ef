/*
 * Wraps the reward-bags section. The parameter shares the property's name, so the this. prefix is
 * what makes the assignment reach the property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class RewardBagsBalanceValuesProvider : IRewardBagsBalanceValuesProvider
	{
		public RewardBagsBalanceValuesProvider(RewardBagsBalanceValues RewardBagsBalanceValues)
		{
			this.RewardBagsBalanceValues = RewardBagsBalanceValues;
		}
		
		public RewardBagsBalanceValues RewardBagsBalanceValues { get; private set; }
	}
}
