
/*
 * Sets up a building whose resources are being gathered. Condition accepts any config with a
 * non-zero gatherEndTime. Build attaches the optional survivor, the gather window with its income,
 * the remaining time and the experience reward.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class GatherableBuildingFactoryModule: IBuildingFactoryModule
    {
        public GatherableBuildingFactoryModule() { }
        
        public bool Condition(BuildingConfig buildingConfig)
        {
            return buildingConfig.gatherEndTime != GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            // SurvivorId.Empty means no survivor is assigned, so none is added.
            if (buildingConfig.assignedSurvivorId != SurvivorId.Empty)
            {
                buildingEntity.AddAssignedSurvivor(buildingConfig.assignedSurvivorId);
            }

            buildingEntity.AddBeingGathered(buildingConfig.gatherStartTime, buildingConfig.gatherEndTime, buildingConfig.gatherIncome);
            buildingEntity.AddRemainingGatherResourceTime(new GameTime(buildingConfig.remainingGatherBuildingTimeSeconds));
            buildingEntity.AddExperienceForFinishBuilding(buildingConfig.survivorExperienceForFinishBuilding);
            
            return buildingEntity;
        }
    }
}
