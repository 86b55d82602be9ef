/*
 * Turns a request to put a consumable into a slot into a move command. The command carries the
 * consumable's type and the slot's consumableSlot value, not the two entity ids. Requests whose
 * entities cannot be found produce no command, and neither does a consumable dropped on the slot
 * it already occupies.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Turns a consumable dropped on a slot into a move command naming its class and the slot,
    /// unless the consumable is already in that slot.
    /// </summary>
    public class MoveConsumableInSlotActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public MoveConsumableInSlotActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.MoveConsumableInSlotAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasMoveConsumableInSlotAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                // Both ids are resolved on the core context, and the null checks below cover an id
                // that matches no entity.
                var consumableEntity = coreContext.GetEntityWithId(actionEntity.moveConsumableInSlotAction.consumableEntityId);
                var slotEntity = coreContext.GetEntityWithId(actionEntity.moveConsumableInSlotAction.slotEntityId);
                // && binds tighter than ||, so the equipped check runs only after both lookups
                // succeeded. Example: a consumable equipped in slot entity 7 and dropped on slot
                // entity 7 is skipped, while the same consumable dropped on slot entity 8 yields a
                // command.
                if (consumableEntity == null || slotEntity == null
                    || consumableEntity.hasConsumableEquippedInSlot && consumableEntity.consumableEquippedInSlot.value == slotEntity.id.value)
                {
                    continue;
                }

                commandContext.CreateEntity().AddMoveConsumableInSlotCommand(consumableEntity.consumable.consumableType, slotEntity.consumableSlot.value);
            }
        }
    }
}
