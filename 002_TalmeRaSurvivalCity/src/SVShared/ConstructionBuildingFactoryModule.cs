
/*
 * Sets up a building still under construction. Condition accepts any config with a non-zero
 * buildEndTime. Build attaches the optional survivor, the remaining time, a Construction component
 * with the saved start and end times, full health and the experience reward.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class ConstructionBuildingFactoryModule: IBuildingFactoryModule
    {
        public ConstructionBuildingFactoryModule() { }
        
        public bool Condition(BuildingConfig buildingConfig)
        {
            return buildingConfig.buildEndTime != GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            // SurvivorId.Empty means nobody is assigned, so no component is added.
            if (buildingConfig.assignedSurvivorId != SurvivorId.Empty)
            {
                buildingEntity.AddAssignedSurvivor(buildingConfig.assignedSurvivorId);
            }

            buildingEntity.AddRemainingConstructionTime(new GameTime(buildingConfig.remainingBuildTimeSeconds));
            buildingEntity.AddConstruction(buildingId, buildingConfig.templateId, buildingBalanceValues.meta.buildingClass,
                buildingConfig.buildStartTime, buildingConfig.buildEndTime);
            
            // Health is taken from the MaxHealth component, which has to be on the entity before
            // Build runs.
            buildingEntity.AddHealth(buildingEntity.maxHealth.value);
            buildingEntity.AddExperienceForFinishBuilding(buildingConfig.survivorExperienceForFinishBuilding);

            // The construction-site asset is added only when one is configured.
            if (buildingBalanceValues.view.constructionResource.assetPath != string.Empty)
            {
                buildingEntity.AddResource(buildingBalanceValues.view.constructionResource.assetPath);
            }

            return buildingEntity;
        }
    }
}
