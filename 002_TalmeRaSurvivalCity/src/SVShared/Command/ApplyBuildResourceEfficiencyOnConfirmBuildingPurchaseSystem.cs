/*
 * Charges the player for a confirmed building purchase that has a survivor assigned. For each
 * entity with a ConfirmBuildingPurchaseCommand, it looks up the targeted prototype and the
 * assigned survivor in the core context. It asks the build-cost service what that template costs
 * with that survivor, then subtracts the result through the currencies-and-resources service.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class ApplyBuildResourceEfficiencyOnConfirmBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {

		CoreContext context;
		MetaContext metaContext;
		ICurrenciesAndResourcesService changeCurrenciesAndResourcesService;
		readonly IBuildCostService buildCostService;

		public ApplyBuildResourceEfficiencyOnConfirmBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, ICurrenciesAndResourcesService changeCurrenciesAndResourcesService, IBuildCostService buildCostService) : base (commandContext) {
			context = coreContext;
			this.metaContext = metaContext;
			this.changeCurrenciesAndResourcesService = changeCurrenciesAndResourcesService;
			this.buildCostService = buildCostService;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.ConfirmBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			// Checking the component again at execution time skips commands that
			// ValidateBuildingPurchaseSystem stripped earlier in the same feature, so rejected
			// purchases are never charged.
			return entity.hasConfirmBuildingPurchaseCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = context.GetEntityWithId (entity.confirmBuildingPurchaseCommand.entityId);

				var assignedSurvivorEntity = context.GetEntityWithSurvivor (entity.confirmBuildingPurchaseCommand.assignedSurvivorId);
				// The cost depends on both the template and the survivor, unlike the instant path,
				// which asks for the cost without a survivor.
				var costs = this.buildCostService.GetCostsForBuildingAndSurvivor (metaContext, buildingEntity.buildingPrototype.buildingTemplateId, assignedSurvivorEntity);
				changeCurrenciesAndResourcesService.Subtract (costs);
			}
		}
	}
}
