/*
 * Copies the run number kept in the player's saved longest-streak data onto the core context's
 * unique player entity during load. Filter holds the command until that player exists, so
 * LoadPlayerSystem must run earlier in the feature.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerRunSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public LoadPlayerRunSystem(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext
        ) : base(commandContext)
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
            return entity.hasLoadPlayerCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var player = metaContext.GetEntityWithPlayer(playerId);
                // runNumber sits in the longestStreak section alongside the streak day and the
                // claimable milestones, which other load systems read.
                int playerRun = player.playerConfig.value.longestStreak.runNumber;
                coreContext.playerEntity.AddPlayerRun(playerRun);
            }
        }
    }
}
