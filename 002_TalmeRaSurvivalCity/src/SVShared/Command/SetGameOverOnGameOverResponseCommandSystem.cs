/*
 * Sets the unique GameOver flag in the core context whenever a game-over response command arrives.
 * The command's contents are not read; only its arrival counts.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class SetGameOverOnGameOverResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public SetGameOverOnGameOverResponseCommandSystem(CommandContext commandContext, CoreContext coreContext) :
            base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.GameOverResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasGameOverResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            // The loop sets the same flag once per command, so several responses in one batch
            // leave the same result as one.
            foreach (var commandEntity in entities)
            {
                coreContext.isGameOver = true;
            }
        }
    }
}
