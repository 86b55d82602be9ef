/*
 * For each instant-repair command, sets the destroy flag on the ruin with the command's building
 * id. RepairBuildingFeature adds it after the systems that read the ruin to create the building
 * and price the repair, so they see the ruin before it is marked.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagRuinWithDestroyOnRepairInstantBuildingCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        
        public FlagRuinWithDestroyOnRepairInstantBuildingCommandSystem(CommandContext commandContext, CoreContext coreContext ) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RepairInstantBuildingCommand);

        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRepairInstantBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var ruin = coreContext.GetEntityWithRuin(entity.repairInstantBuildingCommand.buildingId);
                // Only a flag is set; the ruin entity itself is not removed by this system.
                ruin.isDestroy = true;
            }
        }
    }
}
