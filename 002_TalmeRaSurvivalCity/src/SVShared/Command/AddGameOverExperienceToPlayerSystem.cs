/*
 * Adds the experience carried by each game-over response to the single player entity in the core
 * context. The reactive system collects command entities that gain a GameOverResponseCommand
 * component, Filter drops them while no player exists, and Execute adds every response in the
 * batch onto the player's Experience component, e.g. 120 existing plus 30 gives 150.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class AddGameOverExperienceToPlayerSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public AddGameOverExperienceToPlayerSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.GameOverResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Entities rejected here are cleared from the collector, so a response that arrives
            // before the player exists is never credited later.
            return entity.hasGameOverResponseCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            var playerEntity = coreContext.playerEntity;
            foreach (var entity in entities)
            {
                var addedExperience = entity.gameOverResponseCommand.value.playerExperience;
                if (playerEntity.hasExperience)
                {
                    var existingExperience = playerEntity.experience.value;
                    playerEntity.ReplaceExperience(existingExperience + addedExperience);
                }
                else
                {
                    playerEntity.AddExperience(addedExperience);
                }
            }
        }
    }
}
