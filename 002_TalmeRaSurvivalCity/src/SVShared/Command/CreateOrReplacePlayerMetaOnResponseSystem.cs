/*
 * Writes the player data from each load-player response into the meta context. The reactive system
 * collects command entities that gain a LoadPlayerResponseCommand. It hands the response's player
 * and location to the meta player service, which creates or replaces the player's meta entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateOrReplacePlayerMetaOnResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private readonly IMetaPlayerService metaPlayerService;

        public CreateOrReplacePlayerMetaOnResponseSystem(
            CommandContext commandContext,
            MetaContext metaContext,
            IMetaPlayerService metaPlayerService
        ) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.metaPlayerService = metaPlayerService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var response = entity.loadPlayerResponseCommand.value;
                // Shares its trigger with the system that creates the LoadPlayerCommand; because
                // it is added first in the feature, it runs first for the same response.
                metaPlayerService.CreateOrReplacePlayerMeta(metaContext, response.player, response.location);
            }
        }
    }
}
