using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Turns a move command, which the client messenger sends to the backend, into an equip command
    /// for the same class and slot.
    /// </summary>
    public class EquipConsumableInSlotOnMoveConsumableInSlotSystem : ReactiveSystem<CommandEntity>
    {
        readonly CommandContext commandContext;

        public EquipConsumableInSlotOnMoveConsumableInSlotSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.MoveConsumableInSlotCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasMoveConsumableInSlotCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                commandContext.CreateEntity().AddEquipCosumableInSlotCommand(entity.moveConsumableInSlotCommand.consumableClass, entity.moveConsumableInSlotCommand.consumableSlotId);
            }
        }
    }
}
