
/*
 * Wraps GrantRewardsFromResponseSystem in a feature, forwarding the three contexts, reward factory
 * and resource service it needs to grant loots.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class RewardResponseFeature : Feature {
		public RewardResponseFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,
			IRewardFactory rewardFactory, ICurrenciesAndResourcesService currenciesAndResourcesService) {
			Add(new GrantRewardsFromResponseSystem(commandContext, coreContext, metaContext, rewardFactory, currenciesAndResourcesService));
		}
	}
}
