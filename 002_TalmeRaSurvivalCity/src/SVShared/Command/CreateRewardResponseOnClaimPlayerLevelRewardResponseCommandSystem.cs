/*
 * Settles a claimed player level reward. It flags the player's matching pending level reward
 * entities for destruction and then emits a RewardResponseCommand carrying the response's loots.
 * Filter requires a player in the core context because the pending entities are looked up by that
 * player's id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateRewardResponseOnClaimPlayerLevelRewardResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public CreateRewardResponseOnClaimPlayerLevelRewardResponseCommandSystem(
            CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ClaimPlayerLevelRewardResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasClaimPlayerLevelRewardResponseCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The id is the same for every response in the batch, since the core player is
                // unique.
                var playerId = coreContext.player.playerId;
                
                var coreEntities = coreContext.GetEntitiesWithPendingPlayerLevelReward(playerId);
                foreach (var coreEntity in coreEntities)
                {
                    // Only entities whose pending level equals the claimed level are flagged. For
                    // a claim of level 5 with pending entities for levels 5 and 6, only the level
                    // 5 entity gets isDestroy.
                    if (coreEntity.pendingPlayerLevelReward.value != entity.claimPlayerLevelRewardResponseCommand.value.level)
                    {
                        // this shouldn't happen, sanity check
                        continue;
                    }
                    
                    coreEntity.isDestroy = true;
                }

                // The reward command is created even when no pending entity matched.
                commandContext.CreateEntity().AddRewardResponseCommand(
                    new RewardResponse
                    {
                        loots = entity.claimPlayerLevelRewardResponseCommand.value.loots
                    }
                );
            }
        }
    }
}
