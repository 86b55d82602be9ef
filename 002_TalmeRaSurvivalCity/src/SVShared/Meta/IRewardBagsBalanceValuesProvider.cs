/*
 * Supplies the reward bags balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IRewardBagsBalanceValuesProvider
{
	RewardBagsBalanceValues RewardBagsBalanceValues
	{
		get;
	}
}

}
