
/*
 * Gives standing buildings the extra flags declared by their template's part components. Condition
 * uses the same all-zero check on build, destroy and repair end times as the main building module.
 * Build walks the template's buildingParts list and handles only the entries whose runtime type is
 * exactly Repairable.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuildingComponentsBuildingFactoryModule : IBuildingFactoryModule
    {
        public BuildingComponentsBuildingFactoryModule() { }


        public bool Condition(BuildingConfig buildingConfig)
        {
            return buildingConfig.buildEndTime == GameTime.Zero
                && buildingConfig.destroyTime == GameTime.Zero
                && buildingConfig.repairEndTime == GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            foreach (var component in buildingBalanceValues.meta.buildingParts.components)
            {
                var componentType = component.GetType();
                // Type.Equals matches the exact type, so a subclass of Repairable is not handled
                // here.
                if (componentType.Equals(typeof(Repairable)))
                {
                    CreateRepairableComponents(buildingEntity, (Repairable)component);
                }
            }
            return buildingEntity;
        }

        private CoreEntity CreateRepairableComponents(CoreEntity buildingEntity, Repairable component)
        {
            // A repairable building has despawn on death turned off, so its entity stays after it
            // dies.
            buildingEntity.isRepairable = true;
            buildingEntity.isDespawnOnDeath = false;
            return buildingEntity;
        }
    }
}
