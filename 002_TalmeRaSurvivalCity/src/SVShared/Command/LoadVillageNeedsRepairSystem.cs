/*
 * For each LoadVillageCommand, copies the village config's needsRepair value onto the NeedRepair
 * flag of the core village entity, which can set or clear the flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadVillageNeedsRepairSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public LoadVillageNeedsRepairSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageId = entity.loadVillageCommand.villageId;
                // Precondition: the village's meta entity with a villageConfig must exist, and the
                // core village entity must already be set, as LoadVillageSystem does earlier in
                // the feature.
                var villageConfig = metaContext.GetEntityWithVillageId(villageId).villageConfig.value;
                coreContext.villageEntity.isNeedRepair = villageConfig.needsRepair;
            }
        }
    }
}
