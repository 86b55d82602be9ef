/*
 * Turns a game board touch into placements of whichever consumables are currently selected. Touch
 * input entities that are not over UI trigger the system. For each such touch and each core entity
 * with both Consumable and Selected, it queues a place action with the consumable type and the
 * touch's board position. It also queues a select command with an empty id, which asks for the
 * consumable selection to be cleared. The system creates these entities only and does not change
 * core state itself.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class PlaceConsumableWhenConsumableIsSelectedOnTapSystem : ReactiveSystem<InputEntity>
    {
        private IGroup<CoreEntity> selectedConsumablesGroup;
        private CommandContext commandContext;
        private readonly ActionContext actionContext;

        public PlaceConsumableWhenConsumableIsSelectedOnTapSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext, ActionContext actionContext) : base(inputContext)
        {
            this.commandContext = commandContext;
            this.actionContext = actionContext;
            // The group holds only consumables that are also selected, so a touch with no selected
            // consumable produces nothing.
            selectedConsumablesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Consumable, CoreMatcher.Selected));
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.GameBoardTouch);
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasGameBoardTouch && !entity.hasTargetUI;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            // Nested loops: two touches with one selected consumable give two place actions and
            // two select commands.
            foreach (var inputEntity in entities) {
                foreach (var consumableEntity in selectedConsumablesGroup.GetEntities()) {
                    actionContext.CreateEntity()
                             .AddPlaceConsumableAction(consumableEntity.consumable.consumableType, inputEntity.gameBoardTouch.gameboardPosition);

                    commandContext.CreateEntity()
                                  .AddSelectConsumableCommand(CoreEntityId.Empty);
                }
            }
        }
    }
}
