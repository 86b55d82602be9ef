/*
 * Handles the repair case of a finished construction. For each active finish-construction action
 * whose building is a repair, it creates a FinishBuildingRepairCommand. That command carries the
 * construction's building id and the action's finish time.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateFinishBuildingRepairCommandOnFinishConstructionActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;

        public CreateFinishBuildingRepairCommandOnFinishConstructionActionSystem(ActionContext actionContext,
            CoreContext coreContext, CommandContext commandContext) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.FinishConstructionAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasFinishConstructionAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                CoreEntity building =
                    coreContext.GetEntityWithId(entity.finishConstructionAction.entityId);
                if (building != null)
                {
                    // Requires that the construction exists, is finished, is not flagged for
                    // destruction, and is a repair. The construction system applies the same
                    // checks with isRepair false, so for a given building at most one of the two
                    // systems issues a command.
                    if (building.hasConstruction && building.isDestroy == false &&
                        building.isConstructionFinished && building.isRepair == true)
                    {
                        var cancelCommand = commandContext.CreateEntity();
                        // Besides the entity id, the command needs the building id held on the
                        // construction component, which the action does not carry.
                        cancelCommand.AddFinishBuildingRepairCommand(entity.finishConstructionAction.entityId,
                            building.construction.buildingId,
                            entity.finishConstructionAction.constructionFinishTime, false);
                    }
                }
            }
        }
    }
}
