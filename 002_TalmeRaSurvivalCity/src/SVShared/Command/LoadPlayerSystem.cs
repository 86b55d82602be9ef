/*
 * Sets the core context's unique player to the id carried by each load-player command. It is added
 * first in the load feature. The other loaders that filter on coreContext.hasPlayer or look up the
 * core player by id rely on it having already run.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;

        public LoadPlayerSystem(
            CommandContext commandContext,
            CoreContext coreContext
        ) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                coreContext.SetPlayer(playerId);
            }
        }
    }
}
