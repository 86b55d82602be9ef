/*
 * Creates a RewardResponseCommand carrying the loots of each successful finish-mission response.
 * It is the last system of the finish-mission feature and runs after survivors are flagged,
 * re-stationed and released from the mission and after the mission's success flag is set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateRewardResponseOnFinishMissionResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext commandContext;

        public CreateRewardResponseOnFinishMissionResponseCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishMissionResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Unsuccessful missions are filtered out here, so they produce no reward command and
            // their loots are ignored.
            return entity.hasFinishMissionResponseCommand && entity.finishMissionResponseCommand.value.successful;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                commandContext.CreateEntity().AddRewardResponseCommand(
                    new RewardResponse
                    {
                        loots = entity.finishMissionResponseCommand.value.loots
                    }
                );
            }
        }
    }
}
