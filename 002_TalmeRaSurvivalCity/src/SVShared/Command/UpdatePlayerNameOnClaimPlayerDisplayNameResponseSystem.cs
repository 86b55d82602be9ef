/*
 * Applies a claimed display name to the player. Each response's display name replaces the one on
 * the unique player-name entity, and the existing user name is kept.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UpdatePlayerNameOnClaimPlayerDisplayNameResponseSystem: ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;
        
        public UpdatePlayerNameOnClaimPlayerDisplayNameResponseSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ClaimPlayerDisplayNameResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Responses that arrive while no player-name entity exists are filtered out at
            // execution and not retried.
            return entity.hasClaimPlayerDisplayNameResponseCommand && coreContext.hasPlayerName;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var claimPlayerDisplayNameResponseCommand in entities)
            {
                // When one batch holds several responses, the last one's display name remains. The
                // trailing true is passed unchanged.
                coreContext.playerNameEntity.ReplacePlayerName(coreContext.playerName.userName,
                    claimPlayerDisplayNameResponseCommand.claimPlayerDisplayNameResponseCommand.value.displayName,
                    true);
            }
        }
    }
}
