/*
 * Turns each load-player response into a new LoadPlayerCommand entity for the returned player's
 * id. Its feature runs the player meta system first, so the command is created only after that
 * data is written.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateLoadPlayerCommandOnResponseSystem : ReactiveSystem<CommandEntity>
    {
        CommandContext commandContext;

        public CreateLoadPlayerCommandOnResponseSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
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
                var player = entity.loadPlayerResponseCommand.value.player;
                // The response carries the raw id, which is wrapped in a PlayerId and attached to
                // a fresh command entity; the response entity itself is left unchanged.
                var playerId = new PlayerId { value = player.id };
                commandContext.CreateEntity().AddLoadPlayerCommand(playerId);
            }
        }
    }
}
