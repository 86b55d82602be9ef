/*
 * Starts a timed repair by creating a construction site. For each start-repair command it finds
 * the ruin and the assigned survivor, then gets a repair time in seconds for that template and
 * survivor. That time is turned into experience. The building factory creates an entity under the
 * ruin's building id carrying the survivor id, the start and end times, the experience, and the
 * ruin's position, level and rotation.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CreateConstructionSiteOnStartRepairBuildingCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IBuildingFactory buildingFactory;
        private readonly IBuildExperienceService buildExperienceService;
        private readonly IBuildTimeService buildTimeService;
        
        public CreateConstructionSiteOnStartRepairBuildingCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, 
            IBuildingFactory buildingFactory, IBuildExperienceService buildExperienceService, IBuildTimeService buildTimeService ) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingFactory = buildingFactory;
            this.buildExperienceService = buildExperienceService;
            this.buildTimeService = buildTimeService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartRepairBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasStartRepairBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var e in entities)
            {

                var ruin = coreContext.GetEntityWithRuin(e.startRepairBuildingCommand.buildingId);
                var survivor = coreContext.GetEntityWithSurvivor(e.startRepairBuildingCommand.assignedSurvivorId);
                
                // The survivor is passed in with the template, so the duration can depend on who
                // is assigned.
                int repairTime = buildTimeService.GetRepairTimeForBuildingAndSurvivor(metaContext, ruin.buildingTemplate.templateId, survivor);

                // The experience comes from the computed duration, not straight from the template,
                // so anything that changes the repair time also changes the reward.
                float exp = buildExperienceService.CalculateExperienceForBuildTime(repairTime);
                
                // The start and end times both come from the current game time. With the game time
                // at 100 seconds and a repair time of 45, the repair starts at 100 and ends at
                // 145.
                this.buildingFactory.Create(coreContext,metaContext,ruin.ruin.buildingId, 
                    new BuildingConfig
                    {
                        assignedSurvivorId = e.startRepairBuildingCommand.assignedSurvivorId,
                        templateId =  ruin.buildingTemplate.templateId,
                        repairEndTime = coreContext.gameTime.value.AddSeconds(repairTime),
                        repairStartTime = coreContext.gameTime.value,
                        survivorExperienceForFinishBuilding = exp,
                        position = ruin.gridPosition.value,
                        level = ruin.level.value,
                        rotated = ruin.isRotated
                    });
            }
        }
    }
}
