/*
 * Writes the player's daily-login state onto the core player entity: the number of rewards granted
 * and the last claim time in UTC seconds. The target is found through the core context's player
 * lookup by the command's id. It therefore relies on LoadPlayerSystem having already called
 * SetPlayer earlier in the same feature pass.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerDailyLoginRewardSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public LoadPlayerDailyLoginRewardSystem(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext
        ): base(commandContext)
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
                var playerConfig = player.playerConfig;
                // This lookup must return an entity, because both Add calls below are made
                // directly on it.
                var coreEntity = coreContext.GetEntityWithPlayer(playerId);

                coreEntity.AddDailyLoginNumberOfTimesRewarded(playerConfig.value.dailyLogin.numberOfTimesRewarded);
                coreEntity.AddDailyLoginClaimedUtcSeconds(playerConfig.value.dailyLogin.lastClaimedUtcSeconds);
            }
        }
    }
}
