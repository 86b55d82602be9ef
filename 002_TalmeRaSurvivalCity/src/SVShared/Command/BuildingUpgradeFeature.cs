/*
 * Bundles the building-upgrade systems into one feature, which executes them in the order they
 * were added each time it runs. The two confirm systems start an upgrade or apply one at once. The
 * remaining six all react to the same finish-upgrade command and read the building's state.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuildingUpgradeFeature : Feature
    {
        public BuildingUpgradeFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingUpgradeFactory buildingUpgradeFactory,ICurrenciesAndResourcesService changeCurrenciesAndResourcesService,IBuildExperienceService buildExperienceService,IStatCalculationService statCalculationService)
        {
            
            Add(new ConfirmBuildingUpgradeSystem(commandContext, coreContext, metaContext, buildingUpgradeFactory,changeCurrenciesAndResourcesService,buildExperienceService,statCalculationService));
            Add(new ConfirmInstantBuildingUpgradeSystem(commandContext, coreContext, metaContext,
                changeCurrenciesAndResourcesService, buildingUpgradeFactory));
            // The experience systems read ExperienceForFinishBuilding and find the survivor
            // through SurvivorIsUpgrading. They are therefore added before
            // FinishBuildingUpgradeSystem removes the former and before the status system removes
            // the latter.
            Add(new IncreasePlayerExperienceOnUpgradeFinishedSystem(commandContext,coreContext));
            Add(new IncreaseSurvivorExperienceOnUpgradeFinishedSystem(commandContext, coreContext));

            Add(new RemoveStorageOnFinishBuildingUpgradeSystem(commandContext, coreContext, metaContext));
            Add(new AddStorageOnFinishBuildingUpgradeSystem(commandContext, coreContext, metaContext));
            Add(new FinishBuildingUpgradeSystem(commandContext, coreContext, metaContext, buildingUpgradeFactory));
            Add(new ChangeSurvivorStatusOnFinishBuildingUpgradeSystem(commandContext, coreContext));
        }
    }
}
