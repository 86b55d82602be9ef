/*
 * Copies the claimed map rewards saved in a player's config into the meta context when a
 * load-player command arrives. Filter waits for the core context's unique player, which
 * LoadPlayerSystem sets earlier in the feature, although the core context is not used otherwise.
 * The factory receives the meta context, the saved collection and the id read from the meta player
 * entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerClaimedMapRewardsSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly IMapFactory mapFactory;

        public LoadPlayerClaimedMapRewardsSystem(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            IMapFactory mapFactory
        ) : base(commandContext)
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
            return entity.hasLoadPlayerCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var player = metaContext.GetEntityWithPlayer(playerId);
                // This is the claimed counterpart of LoadPlayerClaimableMapRewardsSystem, which
                // runs just before it with the same factory and player id.
                mapFactory.SetClaimedMapRewards(metaContext, player.playerConfig.value.claimedMapRewards, player.player.id);
            }
        }
    }
}
