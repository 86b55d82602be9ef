/*
 * When a building upgrade finishes, frees the survivor who was doing it. The survivor is found
 * through the SurvivorIsUpgrading index keyed by the building's id, set back to Available, and
 * stripped of that marker.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ChangeSurvivorStatusOnFinishBuildingUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;

        public ChangeSurvivorStatusOnFinishBuildingUpgradeSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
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
            foreach (var entity in entities)
            {
                var buildingEntity =
                    coreContext.GetEntityWithId(entity.finishBuildingUpgradeCommand.entityId);
                // This system is registered last in BuildingUpgradeFeature because the survivor
                // experience system finds the survivor through the same index; removing
                // SurvivorIsUpgrading earlier would hide the survivor from it. This lookup is not
                // null-checked.
                var survivorEntity =
                    coreContext.GetEntityWithSurvivorIsUpgrading(buildingEntity.id.value);
                survivorEntity.ReplaceSurvivorStatus(SurvivorStatusType.Available);
                survivorEntity.RemoveSurvivorIsUpgrading();
            }
        }
    }
}
