
/*
 * Builds building entities by combining one base module with a list of optional modules. Both
 * creation paths look up the building's balance values by template id in the meta context and
 * create a core entity. They apply the base module unconditionally, then each extra module whose
 * Condition accepts the config, in constructor order. CreatePerished differs only for player
 * buildings: it either skips them or builds them with a temporarily raised destroy time.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuildingFactory : IBuildingFactory
    {
        /// <summary>
        /// Applied first on every build, before any entry in modules.
        /// </summary>
        private readonly IBuildingFactoryModule baseModule;
        /// <summary>
        /// Each module decides per config through Condition; later modules see the components that
        /// earlier ones added to the same entity.
        /// </summary>
        private readonly IBuildingFactoryModule[] modules;

        public BuildingFactory(IBuildingFactoryModule baseModule, params IBuildingFactoryModule[] modules)
        {
            this.baseModule = baseModule;
            this.modules = modules;
        }

        /// <summary>
        /// Throws MissingBalanceValuesException before any entity is created when the template has
        /// no balance values, so no half-built entity is left behind.
        /// </summary>
        CoreEntity IBuildingFactory.Create(CoreContext coreContext, MetaContext metaContext,
            BuildingId buildingId, BuildingConfig buildingConfig)
        {
            var buildingBalanceValues = GetBuildingBalanceValues(metaContext, buildingId, buildingConfig);
            var buildingEntity = coreContext.CreateEntity();
            baseModule.Build(buildingEntity, coreContext, buildingId, buildingConfig, buildingBalanceValues);

            foreach (var module in modules)
            {
                if (module.Condition(buildingConfig))
                {
                    module.Build(buildingEntity, coreContext, buildingId, buildingConfig, buildingBalanceValues);
                }
            }

            return buildingEntity;
        }

        /// <summary>
        /// Buildings outside the player group are built from the config unchanged. A repairable
        /// player building is built with destroyTime set to GameTime.MaxValue, so every module
        /// reads that value, and the original value is put back afterwards.
        /// </summary>
        CoreEntity IBuildingFactory.CreatePerished(CoreContext coreContext, MetaContext metaContext,
            BuildingId buildingId, BuildingConfig buildingConfig)
        {
            var buildingBalanceValues = GetBuildingBalanceValues(metaContext, buildingId, buildingConfig);

            // Hack to create a perished building
            var originalDestroyTime = buildingConfig.destroyTime;
            if (buildingBalanceValues.meta.buildingGroup == BuildingGroup.Player)
            {
                if (buildingConfig.repairable)
                {
                    // We can repair the building -> give it infinity life time
                    buildingConfig.destroyTime = GameTime.MaxValue;
                }
                else
                {
                    // A non-repairable player building yields null and no entity, so callers have
                    // to handle a null result.
                    return null;
                }
            }

            var buildingEntity = coreContext.CreateEntity();
            baseModule.Build(buildingEntity, coreContext, buildingId, buildingConfig, buildingBalanceValues);

            foreach (var module in modules)
            {
                if (module.Condition(buildingConfig))
                {
                    module.Build(buildingEntity, coreContext, buildingId, buildingConfig, buildingBalanceValues);
                }
            }

            // Hack to create a perished building - restore the destroy time
            buildingConfig.destroyTime = originalDestroyTime;

            return buildingEntity;
        }

        /// <summary>
        /// Returns the balance values stored on the meta entity found by the config's template id;
        /// a missing entity becomes an exception rather than a null result.
        /// </summary>
        static BuildingBalanceValues GetBuildingBalanceValues(MetaContext metaContext, BuildingId buildingId, BuildingConfig buildingConfig)
        {
            var buildingBalanceValues =
                metaContext.GetEntityWithBuildingBalanceValues(buildingConfig.templateId);
            if (buildingBalanceValues == null)
            {
                throw new MissingBalanceValuesException(buildingConfig.templateId);
            }

            return buildingBalanceValues.buildingBalanceValues.value;
        }
    }
}
