/*
 * Grants server-sent rewards: each loot in every collected RewardResponseCommand goes, in array
 * order, to the reward factory together with the core, command and meta contexts and the currency
 * service.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class GrantRewardsFromResponseSystem : ReactiveSystem<CommandEntity> {
		private readonly CommandContext commandContext;
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;
		private readonly IRewardFactory rewardFactory;
		private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

		public GrantRewardsFromResponseSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,
			IRewardFactory rewardFactory, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext) {
			this.commandContext = commandContext;
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.rewardFactory = rewardFactory;
			this.currenciesAndResourcesService = currenciesAndResourcesService;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.RewardResponseCommand);
		}

		/// <summary>
		/// Skips entities whose response component was removed after they were collected.
		/// </summary>
		protected override bool Filter(CommandEntity entity) {
			return entity.hasRewardResponseCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var responseLoots = entity.rewardResponseCommand.value.loots;
				// An empty loots array grants nothing; a null one makes the foreach throw.
				foreach (var loot in responseLoots) {
					rewardFactory.Grant(coreContext, commandContext, metaContext, loot, currenciesAndResourcesService);
				}
			}
		}
	}
}
