/*
 * When a repair finishes, frees the survivor who did it. The command's building id leads to the
 * construction entity. That entity's id finds the survivor marked as constructing it, and the
 * survivor is set back to Available and loses the constructing marker.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ChangeSurvivorStatusOnFinishBuildingRepairCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        
        public ChangeSurvivorStatusOnFinishBuildingRepairCommandSystem(CommandContext commandContext, CoreContext coreContext ) : base(commandContext)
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
                var constructionData = coreContext.GetEntityWithConstruction(entity.finishBuildingRepairCommand.buildingId);
                // The survivor is indexed by the construction entity's id, not by the building id.
                // This system comes last in RepairBuildingFeature because
                // IncreaseSurvivorExperienceOnFinishBuildingRepairCommandSystem finds the survivor
                // through the same marker removed here.
                var survivor = coreContext.GetEntityWithSurvivorIsConstructing(constructionData.id.value);
               
                survivor.ReplaceSurvivorStatus(SurvivorStatusType.Available);
                survivor.RemoveSurvivorIsConstructing();
                         
            }
        }
    }
}
