/*
 * Reacts to LoadPlayerCommand rather than to village loads. It looks up the player's meta entity
 * by the command's player id and hands the unclaimed countdowns from its player config, together
 * with the player id, to the map factory.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerUnclaimedCountdownsSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly IMapFactory mapFactory;

        public LoadPlayerUnclaimedCountdownsSystem([NotNull] CommandContext commandContext, 
            [NotNull] MetaContext metaContext, [NotNull] CoreContext coreContext,
            IMapFactory mapFactory) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.mapFactory = mapFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // The player check runs at execution time. Commands collected while the core context
            // has no player are filtered out, and because the collector is cleared after each run,
            // they are not retried.
            return entity.hasLoadPlayerCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var player = metaContext.GetEntityWithPlayer(entity.loadPlayerCommand.playerId);
                mapFactory.SetUnclaimedCountdowns(metaContext, player.playerConfig.value.unclaimedCountdowns, player.player.id);
            }
        }
    }
}
