/*
 * On a load-player command, creates one pending level reward entity in the core context for each
 * level that the player's meta config lists as still to claim. Filter requires the unique core
 * player entity, because each new entity gets a Dependency on its id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPendingPlayerLevelRewardSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private readonly CoreContext coreContext;

        public LoadPendingPlayerLevelRewardSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext)
            : base(commandContext)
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
                var command = entity.loadPlayerCommand;

                var metaEntity = metaContext.GetEntityWithPlayer(command.playerId);
                var playerConfig = metaEntity.playerConfig.value;

                // Each entry becomes its own entity holding the player id and the level, so levels
                // 2 and 5 give two entities and an empty list gives none. Nothing here checks for
                // existing entities, so a second load of the same player creates them again.
                foreach (var level in playerConfig.level.levelsToClaimReward)
                {
                    var entityLevel = coreContext.CreateEntity();
                    entityLevel.AddPendingPlayerLevelReward(command.playerId, level);
                    entityLevel.AddDependency(coreContext.playerEntity.id.value);
                }
            }
        }
    }
}
