/*
 * Adds a finished building's experience to the survivor gathering it when a finish-gather command
 * arrives. The survivor is found through the SurvivorIsGathering index, keyed by the building id.
 * This system must therefore run before FinishGatherResourceSystem removes that component, and
 * GatherResourcesFeature adds them in that order.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreaseSurvivorExperienceOnFinishGatherResourceCommandSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public IncreaseSurvivorExperienceOnFinishGatherResourceCommandSystem(CommandContext commandContext,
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
            return entity.hasFinishGatherResourceCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var survivorEntity = coreContext.GetEntityWithSurvivorIsGathering(commandEntity.finishGatherResourceCommand.entityId);
                // When no survivor is linked to the building, the command gives no survivor
                // experience. The building must also exist and carry ExperienceForFinishBuilding.
                if (survivorEntity != null)
                {
                    var incomeEntity = coreContext.GetEntityWithId(commandEntity.finishGatherResourceCommand.entityId);
                    if (incomeEntity != null && incomeEntity.hasExperienceForFinishBuilding)
                    {
                        if (survivorEntity.hasExperience)
                        {
                            // Accumulation works as it does for the player. A survivor at 30 with
                            // a building worth 10 ends at 40, and a survivor without Experience
                            // starts at 10.
                            survivorEntity.ReplaceExperience(survivorEntity.experience.value +
                                                             incomeEntity.experienceForFinishBuilding.value);
                        }
                        else
                        {
                            survivorEntity.AddExperience(incomeEntity.experienceForFinishBuilding.value);
                        }
                    }
                }
            }
        }
    }
}
