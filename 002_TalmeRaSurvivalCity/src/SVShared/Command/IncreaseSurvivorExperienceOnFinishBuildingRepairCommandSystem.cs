/*
 * Gives the survivor who repaired a building the experience stored on its construction site. The
 * construction entity is found by building id, and the survivor is found by the construction
 * entity's id through the constructing marker. If the construction, its experience value or the
 * survivor is missing, the command is skipped.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreaseSurvivorExperienceOnFinishBuildingRepairCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        
        public IncreaseSurvivorExperienceOnFinishBuildingRepairCommandSystem(CommandContext commandContext, CoreContext coreContext ) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingRepairCommand);
            
         }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishBuildingRepairCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var building = coreContext.GetEntityWithConstruction(commandEntity.finishBuildingRepairCommand.buildingId);
                if (building != null && building.hasExperienceForFinishBuilding)
                {
                    // This must run before
                    // ChangeSurvivorStatusOnFinishBuildingRepairCommandSystem, which removes the
                    // marker this lookup depends on. RepairBuildingFeature keeps that order.
                    var survivor = coreContext.GetEntityWithSurvivorIsConstructing(building.id.value);
                    if (survivor != null)
                    {
                         if (survivor.hasExperience)
                         {
                             // A survivor with 40 experience who gains 25 ends at 65; a survivor
                             // without the component starts at 25.
                             survivor.ReplaceExperience(survivor.experience.value + building.experienceForFinishBuilding.value);
                         }
                         else
                         {
                             survivor.AddExperience(building.experienceForFinishBuilding.value);
                         }
                    }
                }
            }
        }
    }
}
