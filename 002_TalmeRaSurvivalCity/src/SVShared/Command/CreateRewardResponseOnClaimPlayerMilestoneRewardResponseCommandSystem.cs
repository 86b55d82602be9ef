/*
 * Settles a claimed milestone reward. Every core entity pending a milestone reward for the claimed
 * day is flagged for destruction, and then a RewardResponseCommand with the response's loots is
 * created. Responses that arrive while the core context has no player are filtered out and
 * dropped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class CreateRewardResponseOnClaimPlayerMilestoneRewardResponseCommandSystem : ReactiveSystem<CommandEntity> {
        readonly CommandContext commandContext;
        readonly CoreContext coreContext;

        public CreateRewardResponseOnClaimPlayerMilestoneRewardResponseCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(
            commandContext
        ) {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.ClaimPlayerMilestoneRewardResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasClaimPlayerMilestoneRewardResponseCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                // The lookup is keyed by day only and nothing else is checked, so every pending
                // entity for that day is flagged and none for other days.
                var coreEntities = coreContext.GetEntitiesWithPendingPlayerMilestoneReward(
                    entity.claimPlayerMilestoneRewardResponseCommand.value.day
                );
                foreach (var coreEntity in coreEntities) {
                    coreEntity.isDestroy = true;
                }

                // This command is created even when no pending entity was found for the day.
                commandContext.CreateEntity().AddRewardResponseCommand(
                    new RewardResponse
                    {
                        loots = entity.claimPlayerMilestoneRewardResponseCommand.value.loots
                    }
                );
            }
        }
    }
}
