/*
 * Groups the building-purchase systems into Entitas features, whose systems run in the order they
 * are added. BuildingPurchaseFeature handles cancel, then start, then the instant-confirm
 * pipeline, then the normal-confirm pipeline. ConfirmBuildingPurchaseFeature orders its systems so
 * that validation can strip the command before anything acts on it. The prototype is flagged for
 * destruction only after the construction site has been built from its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class BuildingPurchaseFeature : Feature
	{
		public BuildingPurchaseFeature (
			CommandContext commandContext, 
			CoreContext coreContext, 
			MetaContext metaContext, 
			IBuildingPrototypeFactory<CoreEntity, CoreContext> buildingPrototypeFactory,
			IBuildingFactory buildingFactory,
			ICurrenciesAndResourcesService changeCurrenciesAndResourcesService,
			IBuildExperienceService buildExperienceService, 
			IGridSpaceService gridSpaceService, 
			IBuildCostService buildCostService, 
			IBuildTimeService buildTimeSerivce,
			IBuildingIndexService buildingIndexService
		) {
			Add (new CancelBuildingPurchaseSystem (commandContext, coreContext));
			Add (new StartBuildingPurchaseSystem (commandContext, coreContext, buildingPrototypeFactory));
			Add (new ConfirmInstantBuildingPurchaseFeature (commandContext, coreContext, metaContext, buildingFactory, changeCurrenciesAndResourcesService, gridSpaceService, buildCostService, buildingIndexService));
			Add (new ConfirmBuildingPurchaseFeature (commandContext, coreContext, metaContext, buildingFactory, changeCurrenciesAndResourcesService, buildExperienceService, gridSpaceService, buildCostService, buildTimeSerivce, buildingIndexService));
		}
	}

	public class ConfirmBuildingPurchaseFeature : Feature
	{
		public ConfirmBuildingPurchaseFeature (
			CommandContext commandContext, 
			CoreContext coreContext, 
			MetaContext metaContext, 
			IBuildingFactory buildingFactory,
			ICurrenciesAndResourcesService changeCurrenciesAndResourcesService,
			IBuildExperienceService buildExperienceService, 
			IGridSpaceService gridSpaceService, 
			IBuildCostService buildCostService, 
			IBuildTimeService buildTimeService,
			IBuildingIndexService buildingIndexService
		) {
			// Validation must come first. It removes ConfirmBuildingPurchaseCommand from rejected
			// commands, and every later system's Filter then skips them, so no survivor status
			// change, charge or construction site follows.
			Add (new ValidateBuildingPurchaseSystem (commandContext, coreContext));
			Add (new SetSurvivorSatusToBuildOnConfirmBuildingPurchaseSystem (commandContext, coreContext));
			Add (new ApplyBuildResourceEfficiencyOnConfirmBuildingPurchaseSystem (commandContext, coreContext, metaContext, changeCurrenciesAndResourcesService, buildCostService));
			// The construction site is created before the prototype is flagged, because creation
			// reads the prototype's template, transform, grid size and rotation.
			Add (new CreateConstructionSiteOnConfirmBuildingPurchaseSystem (commandContext, coreContext, metaContext, buildingFactory, buildExperienceService, gridSpaceService, buildTimeService, buildingIndexService));
			Add (new DestroyBuildingPrototypeOnConfirmBuildingPurchaseSystem (commandContext, coreContext));
		}
	}
}
