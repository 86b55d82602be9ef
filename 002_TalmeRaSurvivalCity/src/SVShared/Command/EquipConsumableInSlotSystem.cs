using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Puts the consumable of the command's class into the slot. A consumable already in that slot
    /// takes the slot the moved one leaves, or leaves the slots when the moved one had none.
    /// </summary>
    public class EquipConsumableInSlotSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;

        public EquipConsumableInSlotSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.EquipCosumableInSlotCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasEquipCosumableInSlotCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var consumableEntity = coreContext.GetEntityWithConsumable(entity.equipCosumableInSlotCommand.consumableClass);
                var slotEntity = coreContext.GetEntityWithConsumableSlot(entity.equipCosumableInSlotCommand.consumableSlotId);
                if (consumableEntity == null || slotEntity == null)
                {
                    continue;
                }

                var occupantEntity = coreContext.GetEntityWithConsumableEquippedInSlot(slotEntity.id.value);
                if (occupantEntity == consumableEntity)
                {
                    continue;
                }

                // The slot index is unique, so the moved consumable leaves its slot before the
                // occupant takes it.
                var leftSlotEntityId = CoreEntityId.Empty;
                if (consumableEntity.hasConsumableEquippedInSlot)
                {
                    leftSlotEntityId = consumableEntity.consumableEquippedInSlot.value;
                    consumableEntity.RemoveConsumableEquippedInSlot();
                }

                if (occupantEntity != null)
                {
                    occupantEntity.RemoveConsumableEquippedInSlot();
                    if (leftSlotEntityId != CoreEntityId.Empty)
                    {
                        occupantEntity.AddConsumableEquippedInSlot(leftSlotEntityId);
                    }
                }

                consumableEntity.AddConsumableEquippedInSlot(slotEntity.id.value);
            }
        }
    }
}
