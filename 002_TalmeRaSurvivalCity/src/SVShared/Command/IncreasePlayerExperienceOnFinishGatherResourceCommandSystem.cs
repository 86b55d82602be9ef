/*
 * Adds a finished building's experience to the player's level entity when a finish-gather command
 * arrives. Filter also requires the PlayerLevel unique entity, so commands seen while none exists
 * are dropped. The amount comes from ExperienceForFinishBuilding, which StartGatherResourceSystem
 * added to the building when gathering began.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreasePlayerExperienceOnFinishGatherResourceCommandSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public IncreasePlayerExperienceOnFinishGatherResourceCommandSystem(CommandContext commandContext,
            CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishGatherResourceCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishGatherResourceCommand && coreContext.hasPlayerLevel;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var levelEntity = coreContext.playerLevelEntity;
                var incomeEntity = coreContext.GetEntityWithId(commandEntity.finishGatherResourceCommand.entityId);
                // An id that finds nothing, or a building without that component, gives no
                // experience.
                if (incomeEntity != null && incomeEntity.hasExperienceForFinishBuilding)
                {
                    if (levelEntity.hasExperience)
                    {
                        // Experience accumulates: 40 points plus a building worth 15 gives 55. The
                        // first grant creates the component instead.
                        levelEntity.ReplaceExperience(levelEntity.experience.value +
                                                      incomeEntity.experienceForFinishBuilding.value);
                    }
                    else
                    {
                        levelEntity.AddExperience(incomeEntity.experienceForFinishBuilding.value);
                    }
                }
            }
        }
    }
}
