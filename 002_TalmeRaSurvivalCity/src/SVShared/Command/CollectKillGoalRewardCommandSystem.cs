/*
 * Turns each collect-kill-goal-reward command into a reward response command that carries the
 * command's bag as its only loot. The collector fires when the component is added to a command
 * entity. Filter then drops any entity that lost the component before Execute runs.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CollectKillGoalRewardCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;

        public CollectKillGoalRewardCommandSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AllOf(CommandMatcher.CollectKillGoalRewardCommand));
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasCollectKillGoalRewardCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.collectKillGoalRewardCommand;

                RewardBag bag = command.bag;
                // One response entity is created per command, so two commands in one batch give
                // two responses. Each response holds a one-element loot array whose id is the
                // bag's item template id.
                commandContext.CreateEntity().AddRewardResponseCommand(
                    new RewardResponse()
                    {
                        loots = new RewardLoot[]
                        {
                            new RewardLoot()
                            {
                                bag = bag,
                                id = bag.itemId.templateId
                            }
                        }
                    }
                );
            }
        }
    }
}
