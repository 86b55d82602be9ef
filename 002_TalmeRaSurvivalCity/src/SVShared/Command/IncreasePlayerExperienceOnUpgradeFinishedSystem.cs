/*
 * Credits the building's finish experience to the player when an upgrade finishes. It reads the
 * unique player-level entity and the building found by the command's id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IncreasePlayerExperienceOnUpgradeFinishedSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public IncreasePlayerExperienceOnUpgradeFinishedSystem(CommandContext commandContext, CoreContext coreContext)
            : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Filter is checked again when the batch executes, so commands are dropped while no
            // player-level entity exists.
            return entity.hasFinishBuildingUpgradeCommand && coreContext.hasPlayerLevel;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var playerLevel = this.coreContext.playerLevelEntity;
                var building =
                    coreContext.GetEntityWithId(commandEntity.finishBuildingUpgradeCommand.entityId);

                // A missing building, or one without finish experience, adds nothing. Otherwise
                // the experience is summed (120 plus 30 gives 150), or set to 30 when the player
                // has no experience yet.
                if (building != null && building.hasExperienceForFinishBuilding)
                {
                    if (playerLevel.hasExperience)
                    {
                        playerLevel.ReplaceExperience(playerLevel.experience.value +
                                                      building.experienceForFinishBuilding
                                                          .value);
                    }
                    else
                    {
                        playerLevel.AddExperience(building.experienceForFinishBuilding.value);
                    }
                }
            }
        }
    }
}
