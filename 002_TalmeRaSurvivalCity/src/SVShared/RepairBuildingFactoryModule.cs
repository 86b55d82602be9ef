
/*
 * Sets up a building under repair. Condition accepts any config with a non-zero repairEndTime,
 * which is the same case the ruin module's condition rejects. Build flags the entity as under
 * repair and reuses the construction timer components with the repair start, end and remaining
 * seconds. It also attaches the survivor and the experience reward.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class RepairBuildingFactoryModule : IBuildingFactoryModule
    {
        public RepairBuildingFactoryModule() { }


        public bool Condition(BuildingConfig buildingConfig)
        {
            return buildingConfig.repairEndTime != GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            buildingEntity.isRepair = true;

            if (buildingConfig.assignedSurvivorId != SurvivorId.Empty)
            {
                buildingEntity.AddAssignedSurvivor(buildingConfig.assignedSurvivorId);
            }

            buildingEntity.AddRemainingConstructionTime(new GameTime(buildingConfig.remainingRepairTimeSeconds));
            buildingEntity.AddConstruction(buildingId, buildingConfig.templateId, buildingBalanceValues.meta.buildingClass,
                buildingConfig.repairStartTime, buildingConfig.repairEndTime);
            buildingEntity.AddExperienceForFinishBuilding(buildingConfig.survivorExperienceForFinishBuilding);

            if (buildingBalanceValues.view.constructionResource.assetPath != string.Empty)
            {
                // When a construction asset is configured, it replaces the current resource for
                // the time of the repair.
                buildingEntity.ReplaceResource(buildingBalanceValues.view.constructionResource.assetPath);
            }
                
            return buildingEntity;
        }
    }
}
