/*
 * Credits the player with the experience stored on a construction site when its repair finishes.
 * The filter drops commands while the core context has no player level. Otherwise each command's
 * construction entity is looked up, and if it carries an experience value, that amount is added to
 * the player level entity.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreasePlayerExperenceOnFinishBuildingRepairCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        
        public IncreasePlayerExperenceOnFinishBuildingRepairCommandSystem(CommandContext commandContext, CoreContext coreContext ) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingRepairCommand);
            
        }

        protected override bool Filter(CommandEntity entity)
        {
            // A command that fails this check is not passed to Execute by this system, so no
            // experience is added for it here.
            return entity.hasFinishBuildingRepairCommand && coreContext.hasPlayerLevel;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var playerLevelEntity = coreContext.playerLevelEntity;
                var building = coreContext.GetEntityWithConstruction(commandEntity.finishBuildingRepairCommand.buildingId);
                // A missing construction entity or one without an experience value skips the
                // command.
                if (building != null && building.hasExperienceForFinishBuilding)
                {       
                    if (playerLevelEntity.hasExperience)
                    {
                        // The value is added to existing experience, or the component is created
                        // if there is none. Experience of 120 plus 30 from the site becomes 150,
                        // while a player with no experience gets 30.
                        playerLevelEntity.ReplaceExperience(playerLevelEntity.experience.value + building.experienceForFinishBuilding.value);
                    }
                    else
                    {
                        playerLevelEntity.AddExperience(building.experienceForFinishBuilding.value);
                    }
                }
            }
        }
    }
}
