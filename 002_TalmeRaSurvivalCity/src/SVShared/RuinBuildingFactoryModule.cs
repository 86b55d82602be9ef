
/*
 * Turns a destroyed building that is not being repaired into a ruin entity with its id, class and
 * template, plus the ruin asset when one is configured.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class RuinBuildingFactoryModule: IBuildingFactoryModule
    {
        public RuinBuildingFactoryModule() { }
        
        
        public bool Condition(BuildingConfig buildingConfig)
        {
            // A repair end time takes precedence: a destroyed building with a repair running is
            // rejected here and is matched by the repair module's condition instead.
            return buildingConfig.destroyTime != GameTime.Zero
                   && buildingConfig.repairEndTime == GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            buildingEntity.AddRuin(buildingId, buildingBalanceValues.meta.buildingClass);
            buildingEntity.AddBuildingTemplate(buildingConfig.templateId);

            if (buildingBalanceValues.view.ruinResource.assetPath != string.Empty)
            {
                buildingEntity.ReplaceResource(buildingBalanceValues.view.ruinResource.assetPath);
            }
            
            return buildingEntity;
        }
    }
}
