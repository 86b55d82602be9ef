/*
 * Charges the player for a confirmed instant building purchase. For each entity with a
 * ConfirmInstantBuildingPurchaseCommand, it reads the template of the targeted prototype, gets the
 * survivor-free cost from the build-cost service and subtracts it through the
 * currencies-and-resources service. The Filter lets it skip commands that
 * ValidateInstantBuildingPurchaseSystem removed earlier in ConfirmInstantBuildingPurchaseFeature.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class ApplyBuildResourcesOnConfirmInstantBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {

		CoreContext context;
		MetaContext metaContext;
		ICurrenciesAndResourcesService changeCurrenciesAndResourcesService;
		readonly IBuildCostService buildCostService;

		public ApplyBuildResourcesOnConfirmInstantBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, ICurrenciesAndResourcesService changeCurrenciesAndResourcesService, IBuildCostService buildCostService) : base (commandContext) {
			context = coreContext;
			this.metaContext = metaContext;
			this.changeCurrenciesAndResourcesService = changeCurrenciesAndResourcesService;
			this.buildCostService = buildCostService;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.ConfirmInstantBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasConfirmInstantBuildingPurchaseCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = context.GetEntityWithId (entity.confirmInstantBuildingPurchaseCommand.entityId);

				// No survivor takes part in an instant build, so the survivor-free cost lookup is
				// used.
				var costs = this.buildCostService.GetCostsForBuildingWithoutSurvivor (metaContext, buildingEntity.buildingPrototype.buildingTemplateId);
				changeCurrenciesAndResourcesService.Subtract (costs);
			}
		}
	}
}
