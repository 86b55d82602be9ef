/*
 * Starts gathering on a building when a start-gather command arrives. The gather duration and
 * income come from the building template's balance values, and the build experience service turns
 * the duration into experience. Experience, the optional survivor, start and end times and the
 * remaining time are then stored on the building. The finish-gather systems later read the
 * ExperienceForFinishBuilding and BeingGathered values written here.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class StartGatherResourceSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private MetaContext metaContext;
        private IBuildExperienceService buildExperienceService;

        public StartGatherResourceSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, IBuildExperienceService buildExperienceService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildExperienceService = buildExperienceService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartGatherResourceCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasStartGatherResourceCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var command = commandEntity.startGatherResourceCommand;

                var buildingEntity = coreContext.GetEntityWithBuilding(command.buildingId);
                // A missing building is skipped, and so is one that already carries BeingGathered.
                // A repeated start command therefore leaves a running job untouched.
                if (buildingEntity != null && !buildingEntity.hasBeingGathered)
                {
                    var metaBuildingBalanceValues =
                        metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                    var buildingBalanceValue = metaBuildingBalanceValues.buildingBalanceValues.value;
                    // Experience is derived from the gather duration in seconds alone; no other
                    // balance value is passed to the service.
                    var expForGather =
                        buildExperienceService.CalculateExperienceForBuildTime(buildingBalanceValue.meta
                            .gatherDurationSeconds);
                    buildingEntity.AddExperienceForFinishBuilding(expForGather);

                    // SurvivorId.Empty means no survivor is assigned, so the gathering starts paused.
                    if (command.survivorId != SurvivorId.Empty)
                    {
                        buildingEntity.AddAssignedSurvivor(command.survivorId);
                    }
                    // Start is the current game time, and end is that time plus a GameTime built
                    // from the duration. For example, a 120-second gather started at time T ends
                    // at T plus that span. The income is stored now and paid out later by
                    // FinishGatherResourceSystem.
                    buildingEntity.AddBeingGathered(
                        coreContext.gameTime.value,
                        coreContext.gameTime.value + new GameTime(0, buildingBalanceValue.meta.gatherDurationSeconds),
                        buildingBalanceValue.meta.gatherIncome);
                    // The whole duration remains, as for a gathering loaded by the building factory.
                    buildingEntity.ReplaceRemainingGatherResourceTime(new GameTime(0, buildingBalanceValue.meta.gatherDurationSeconds));
                }
            }
        }
    }
}
