/*
 * Restores a saved defeat result into the core context during load, together with the player's
 * night retry count. Execute reads both values from the meta config. It calls SetSetupDefeatState
 * only when a defeat result is stored; if there is none, the core context is left as it was.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerSetupDefeatStateSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public LoadPlayerSetupDefeatStateSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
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
                var presetDefeat = player.playerConfig.value.defeatResult;
                // This is read from the config rather than from the core value that
                // LoadPlayerNightRetryCountSystem sets, so both systems see the same saved count
                // whatever their order.
                var retryCount = player.playerConfig.value.nightRetryCount;
                if (presetDefeat != null)
                {
                    coreContext.SetSetupDefeatState(presetDefeat, retryCount);
                }
            }
        }
    }
}
