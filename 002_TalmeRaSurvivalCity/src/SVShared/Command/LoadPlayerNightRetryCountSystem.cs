/*
 * Stores the player's saved night retry count as a context-wide value in the core context on load.
 * Filter does not wait for the core player entity, because this value is set on the context rather
 * than on that entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerNightRetryCountSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public LoadPlayerNightRetryCountSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext) : base(commandContext)
        {
            this.metaContext = metaContext;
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
                var player = metaContext.GetEntityWithPlayer(playerId);
                // LoadPlayerSetupDefeatStateSystem reads this same config field again rather than
                // this context value.
                var currentRetries = player.playerConfig.value.nightRetryCount;
                coreContext.SetNightRetryCount(currentRetries);
            }
        }
    }
}
