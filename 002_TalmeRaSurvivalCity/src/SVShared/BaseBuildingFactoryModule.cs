/*
 * Fills a freshly created building entity with the components every building gets, taken from its
 * placement config and its balance values. BuildingFactory runs this as the base module before any
 * conditional module, so later modules can rely on these components being present.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BaseBuildingFactoryModule : IBuildingFactoryModule
    {
        public BaseBuildingFactoryModule()
        {
        }

        /// <summary>
        /// Always true; the base module applies to every building config.
        /// </summary>
        public bool Condition(BuildingConfig buildingConfig)
        {
            return true;
        }

        /// <summary>
        /// Needs a village entity in the core context, whose id becomes the building's dependency;
        /// returns the same entity it was given.
        /// </summary>
        public CoreEntity Build(CoreEntity buildingEntity,
            CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            buildingEntity.AddDependency(coreContext.villageEntity.id.value);
            buildingEntity.AddLevel(buildingConfig.level);
            buildingEntity.AddGridPosition(buildingConfig.position);
            // A rotated building swaps width and height: a balance size of (3, 2) with rotated set
            // becomes a grid size of (2, 3).
            buildingEntity.AddGridSize(buildingConfig.rotated
                ? new Int2(buildingBalanceValues.meta.size.y, buildingBalanceValues.meta.size.x)
                : buildingBalanceValues.meta.size);
            buildingEntity.AddMaxHealth(buildingBalanceValues.meta.health);
            buildingEntity.AddHealthBar(HealthBarDisplayType.OnDamaged, buildingBalanceValues.view.healthBarOffset);
            buildingEntity.isDespawnOnDeath = true;
            buildingEntity.AddDespawnTime(buildingBalanceValues.session.despawnTime);
            buildingEntity.isSelectableAtDay = true;
            buildingEntity.isRotated = buildingConfig.rotated;
            buildingEntity.AddSelectedLayer(SelectedLayerType.BuildingAndConstruction);
            buildingEntity.isHarvestable = buildingBalanceValues.meta.isHarvestable;
            // A null or empty upgrade template id means there is no next upgrade, so NextUpgrade
            // is added only when one is configured.
            if (!string.IsNullOrEmpty(buildingBalanceValues.meta.upgradeTemplateId))
            {
                buildingEntity.AddNextUpgrade(new TemplateId() { value = buildingBalanceValues.meta.upgradeTemplateId});
            }
            buildingEntity.isGridLocked = buildingConfig.locked;
            buildingEntity.isDayGridMovable = buildingBalanceValues.meta.movable;
            buildingEntity.isGridRotatable = buildingBalanceValues.meta.rotatable;
            // A zero collider size gives the building no input collider; any other size yields a
            // rectangle at the configured offset with the configured tolerance.
            if (buildingBalanceValues.session.inputColliderSize != Vector2.Zero)
            {
                buildingEntity.AddLocalInputCollider(
                    Shape2D.Rect(buildingBalanceValues.session.inputColliderOffset,
                        buildingBalanceValues.session.inputColliderSize),
                    buildingBalanceValues.session.inputColliderTolerance);
            }

            return buildingEntity;
        }
    }
}
