/*
 * Handles the new-build case of a finished construction. For each active finish-construction
 * action whose building is not a repair, it creates a FinishConstructionCommand. The command holds
 * the entity id and the finish time from the action.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateFinishConstructionCommandOnFinishConstructionActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public CreateFinishConstructionCommandOnFinishConstructionActionSystem(ActionContext actionContext,
            CommandContext commandContext, CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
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
                // A missing entity or a destroyed, unfinished or repair construction leads to no
                // command. The repair system covers the isRepair true case for the same action.
                CoreEntity building =
                    coreContext.GetEntityWithId(entity.finishConstructionAction.entityId);
                
                if (building != null)
                {
                    if (building.hasConstruction && building.isDestroy == false &&
                        building.isConstructionFinished && building.isRepair == false)
                    {
                        var finishConstructionCommand = commandContext.CreateEntity();
                        // The command reuses the finish time stored on the action rather than
                        // reading the game time now.
                        finishConstructionCommand.AddFinishConstructionCommand(entity.finishConstructionAction.entityId, entity.finishConstructionAction.constructionFinishTime, false);
                    }
                }
            }
        }
    }
}
