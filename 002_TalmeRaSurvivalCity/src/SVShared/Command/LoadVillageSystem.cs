/*
 * Runs first in village loading. For each LoadVillageCommand, it sets the core context's village
 * entity from the village id and the config's owner player id. It marks the village as a stranger
 * village when the owner has no core player entity or the village is perished, and as perished
 * when the config says so.
 */
using Entitas;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadVillageSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public LoadVillageSystem(CommandContext commandContext, [NotNull] MetaContext metaContext, [NotNull] CoreContext coreContext) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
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
                var villageId = entity.loadVillageCommand.villageId;
                var villageConfig = metaContext.GetEntityWithVillageId(villageId).villageConfig.value;
				var villageCoreEntity = coreContext.SetVillage(villageId, villageConfig.GetOwnerPlayerId());
				var playerEntity = coreContext.GetEntityWithPlayer(villageConfig.GetOwnerPlayerId());
				// Example: a perished village whose owner is the loaded player gets both the
				// stranger and perished flags, while a live village whose owner is missing from
				// the core context is only a stranger.
				if(playerEntity == null || villageConfig.IsPerished){
					villageCoreEntity.isStrangerVillage = true;
				}
                
                if (villageConfig.IsPerished)
                {
                    villageCoreEntity.isPerishedVillage = true;
                }
            }
        }
    }
}
