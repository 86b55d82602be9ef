/*
 * Builds the instant-purchase pipeline from four systems that all react to
 * ConfirmInstantBuildingPurchaseCommand. In order they validate, charge the survivor-free cost,
 * create the finished building and flag the prototype for destruction.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class ConfirmInstantBuildingPurchaseFeature : Feature
	{
		public ConfirmInstantBuildingPurchaseFeature (CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory, ICurrenciesAndResourcesService changeCurrenciesAndResourcesService, IGridSpaceService gridSpaceService, IBuildCostService buildCostService, IBuildingIndexService buildingIndexService) {
			// Runs first so that removing the command here stops the charge, the build and the
			// destruction for invalid drops.
			Add (new ValidateInstantBuildingPurchaseSystem (commandContext, coreContext));
			Add (new ApplyBuildResourcesOnConfirmInstantBuildingPurchaseSystem (commandContext, coreContext, metaContext, changeCurrenciesAndResourcesService, buildCostService));
			Add (new BuyBuildingOnConfirmInstantBuildingPurchaseSystem (commandContext, coreContext, metaContext, buildingFactory, gridSpaceService, buildingIndexService));
			Add (new DestroyBuildingPrototypeOnConfirmInstantBuildingPurchaseSystem (commandContext, coreContext));
		}
	}
}
