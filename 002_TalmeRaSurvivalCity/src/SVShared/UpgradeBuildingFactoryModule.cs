
/*
 * Restores a building in the middle of an upgrade. Condition accepts any config with a non-zero
 * upgradeEndTime, whatever the other end times are. Build attaches the optional survivor, the
 * remaining upgrade time, the Upgrade timer with the saved start and end, and the experience
 * reward.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class UpgradeBuildingFactoryModule: IBuildingFactoryModule
    {
        public UpgradeBuildingFactoryModule() { }
        
        public bool Condition(BuildingConfig buildingConfig)
        {
            return buildingConfig.upgradeEndTime != GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            if (buildingConfig.assignedSurvivorId != SurvivorId.Empty)
            {
                buildingEntity.AddAssignedSurvivor(buildingConfig.assignedSurvivorId);
            }

            buildingEntity.AddRemainingUpgradeTime(new GameTime(buildingConfig.remainingUpgradeTimeSeconds));
            // The asset path is the construction resource of the balance values passed in, whereas
            // StartUpgrade takes it from the next template.
            buildingEntity.AddUpgrade(buildingConfig.upgradeStartTime, buildingConfig.upgradeEndTime, buildingBalanceValues.view.constructionResource.assetPath);
            buildingEntity.AddExperienceForFinishBuilding(buildingConfig.survivorExperienceForFinishBuilding);

            return buildingEntity;
        }
    }
}
