/*
 * Replays the player's saved memberships as new commands on load instead of writing state itself.
 * For each entry in the config's memberships collection, it creates a new command-context entity
 * with a StartMembershipCommand that holds the entry's key and value. The membership is then
 * applied through that command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerMembershipSystem : ReactiveSystem<CommandEntity>
    {
        /// <summary>
        /// The context is kept here because Execute creates entities in it. Those new entities get
        /// only StartMembershipCommand, so they do not re-trigger this LoadPlayerCommand collector.
        /// </summary>
        readonly CommandContext commandContext;
        readonly MetaContext metaContext;

        public LoadPlayerMembershipSystem(
            CommandContext commandContext,
            MetaContext metaContext
        ) : base(commandContext)
        {
            this.commandContext = commandContext;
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
                var player = metaContext.GetEntityWithPlayer(entity.loadPlayerCommand.playerId);
                var memberships = player.playerConfig.value.memberships;

                foreach (var membership in memberships)
                {
                    commandContext.CreateEntity().AddStartMembershipCommand(membership.Key, membership.Value);
                }
            }
        }
    }
}
