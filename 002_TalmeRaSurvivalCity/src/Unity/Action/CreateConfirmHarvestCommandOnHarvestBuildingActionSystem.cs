/*
 * Sends a confirm-harvest command, stamped with the current game time, for every active
 * harvest-building action.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateConfirmHarvestCommandOnHarvestBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private CoreContext coreContext;
        private CommandContext commandContext;

        public CreateConfirmHarvestCommandOnHarvestBuildingActionSystem(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext ) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }
        
        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.HarvestBuildingAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasHarvestBuildingAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // Game time is read from the unique core game-time component and nothing in this
                // loop changes it, so every command made in one batch carries the same time.
                var gameTime = coreContext.gameTime.value;
                var building = coreContext.GetEntityWithId(action.harvestBuildingAction.buildingEntityId);
                
                // The command carries the building component's building id, not the core entity id
                // from the action; that entity id serves only to find the building.
                commandContext.CreateEntity().AddConfirmHarvestCommand(building.building.buildingId, gameTime);
            }
        }
    }
}
