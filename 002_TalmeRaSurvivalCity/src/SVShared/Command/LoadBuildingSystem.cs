/*
 * On each LoadVillageCommand, sets up the core context's building data from the village config in
 * the meta context. It replaces the building index, ties that index entity to the core village's
 * id and asks the building factory to create one building per config entry. It needs the core
 * village to exist already, so it must run after the system that sets the village.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadBuildingSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        IBuildingFactory buildingFactory;

        public LoadBuildingSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext, IBuildingFactory buildingFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingFactory = buildingFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                // Skipped when the config is missing or no core village has been set yet, because
                // the dependency below reads the village entity's id.
                if (villageConfig == null || !coreContext.hasVillage)
                    continue;

                var vc = villageConfig.villageConfig.value;

                coreContext.ReplaceBuildingIndex(vc.building.index);
                // The dependency is added only once, so on later loads an existing dependency
                // keeps the village id it was first given.
                if (!coreContext.buildingIndexEntity.hasDependency)
                    coreContext.buildingIndexEntity.AddDependency(coreContext.villageEntity.id.value);
                

                foreach (var building in vc.building.buildings)
                {
                    // In a perished village, every building goes through CreatePerished instead of
                    // Create.
                    if (vc.IsPerished)
                    {
                        buildingFactory.CreatePerished(coreContext, metaContext, building.Key, building.Value);
                    }
                    else
                    {
                        buildingFactory.Create(coreContext, metaContext, building.Key, building.Value);
                    }
                }
            }
        }
    }
}
