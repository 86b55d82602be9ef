/*
 * Turns each claimed daily login reward into a reward response command, so the reward goes through
 * the common reward-response handling.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class OnClaimDailyLoginRewardResponseCreateRewardResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;

        public OnClaimDailyLoginRewardResponseCreateRewardResponseSystem(CommandContext commandContext) : base(
            commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ClaimDailyLoginRewardResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasClaimDailyLoginRewardResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var claimDailyLoginRewardResponse in entities)
            {
                var templateId =
                    claimDailyLoginRewardResponse.claimDailyLoginRewardResponseCommand.value.templateId;
                var reward = claimDailyLoginRewardResponse.claimDailyLoginRewardResponseCommand.value.reward;
                // The response holds exactly one loot: its bag is the claimed reward, and its id
                // is the raw value inside the template id. A new RewardResponse and array are
                // built for every command, so no two responses share them.
                var rewardResponse = new RewardResponse()
                {
                    loots = new RewardLoot[]
                    {
                        new RewardLoot()
                        {
                            bag = reward,
                            id = templateId.value
                        }
                    }
                };
                // The claim command entity itself is not changed or destroyed here.
                commandContext.CreateEntity().AddRewardResponseCommand(rewardResponse);
            }
        }
    }
}
