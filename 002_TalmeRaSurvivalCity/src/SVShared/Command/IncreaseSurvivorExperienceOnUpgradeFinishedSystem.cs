/*
 * Credits a finished building's experience to the survivor who was upgrading it. The survivor is
 * found through the SurvivorIsUpgrading index keyed by the command's building id. The amount comes
 * from the building's ExperienceForFinishBuilding component.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreaseSurvivorExperienceOnUpgradeFinishedSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public IncreaseSurvivorExperienceOnUpgradeFinishedSystem(CommandContext commandContext,
            CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishBuildingUpgradeCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                // This lookup depends on SurvivorIsUpgrading still being present, which is why the
                // status system that removes it is added after this one.
                var assignedSurvivor =
                    coreContext.GetEntityWithSurvivorIsUpgrading(
                        commandEntity.finishBuildingUpgradeCommand.entityId);
                if (assignedSurvivor != null)
                {
                    var building =
                        coreContext.GetEntityWithId(commandEntity.finishBuildingUpgradeCommand.entityId);
                    // Nothing is credited if no survivor, building or finish experience is found.
                    // Otherwise the amount is added (40 plus 25 gives 65), or it becomes the
                    // survivor's first experience value.
                    if (building != null && building.hasExperienceForFinishBuilding)
                    {
                        if (assignedSurvivor.hasExperience)
                        {
                            assignedSurvivor.ReplaceExperience(assignedSurvivor.experience.value +
                                                               building.experienceForFinishBuilding.value);
                        }
                        else
                        {
                            assignedSurvivor.AddExperience(building.experienceForFinishBuilding.value);
                        }
                    }
                }
            }
        }
    }
}
