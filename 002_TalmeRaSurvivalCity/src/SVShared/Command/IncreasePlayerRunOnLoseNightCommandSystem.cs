/*
 * Counts runs: each lose-night command raises the player's PlayerRun by one. Filter needs the
 * unique player entity in the core context, because Execute reads it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreasePlayerRunOnLoseNightCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public IncreasePlayerRunOnLoseNightCommandSystem(CommandContext commandContext, CoreContext coreContext) :
            base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoseNightCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isLoseNightCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A player without PlayerRun counts as 0, so the first loss gives run 1, and a
                // player at run 4 moves to 5. Two lose-night commands in one batch add two.
                var previousRun = 0;

                if (coreContext.playerEntity.hasPlayerRun)
                {
                    previousRun = coreContext.playerEntity.playerRun.run;
                }

                var run = previousRun + 1;
                coreContext.playerEntity.ReplacePlayerRun(run);
            }
        }
    }
}
