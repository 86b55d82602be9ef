/*
 * For each start-repair command, sets the destroy flag on the ruin with the command's building id.
 * RepairBuildingFeature adds it after the systems that read this ruin to build the construction
 * site and charge the cost, so they see it unmarked.
 */
using Entitas;

using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagRuinWithDestroyOnStartRepairBuildingCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        
        public FlagRuinWithDestroyOnStartRepairBuildingCommandSystem(CommandContext commandContext, CoreContext coreContext ) : base(commandContext)
        {
            this.coreContext = coreContext;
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
            foreach (var entity in entities)
            {
                var ruin = coreContext.GetEntityWithRuin(entity.startRepairBuildingCommand.buildingId);
                // Only a flag is set; the ruin entity itself is not removed by this system.
                ruin.isDestroy = true;
            }
        }
    }
}
