/*
 * For each LoadVillageCommand, hands the village config's resource section and total storage value
 * to the village resources factory together with the core context. The meta context is used only
 * to find the config.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadVillageResourcesSystem: ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IVillageResourcesFactory villageResourcesFactory;

        /// <summary>
        /// This constructor takes the core context first, unlike the other load systems, so callers
        /// must pass it in that position.
        /// </summary>
        public LoadVillageResourcesSystem(CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, IVillageResourcesFactory villageResourcesFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.villageResourcesFactory = villageResourcesFactory;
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
            foreach(var entity in entities)
            {
				var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
				// A command that names a village with no meta entity is skipped, and the rest of
				// the batch still loads.
				if(villageConfig == null)
					continue;
                
				var vc = villageConfig.villageConfig.value;
				villageResourcesFactory.CreateVillageResources(coreContext, vc.resource, vc.totalStorage);
            }
        }
    }
}
