/*
 * On a finished repair, sets the destroy flag on the construction entity for the repaired
 * building. The entity is only flagged, not removed, by this system. Other systems in
 * RepairBuildingFeature that handle the same command can therefore still look it up by building
 * id.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagConstructionWithDestroyOnFinishBuildingRepairCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        
        public FlagConstructionWithDestroyOnFinishBuildingRepairCommandSystem(CommandContext commandContext, CoreContext coreContext ) : base(commandContext)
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
            foreach (var entity in entities)
            {
                // The lookup uses the construction index with the command's building id, the same
                // id the new building is created under.
                var constructionData = coreContext.GetEntityWithConstruction(entity.finishBuildingRepairCommand.buildingId);
                constructionData.isDestroy = true;
            }
        }
    }
}
