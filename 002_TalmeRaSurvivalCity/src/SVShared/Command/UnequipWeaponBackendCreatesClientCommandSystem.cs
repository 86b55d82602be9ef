/*
 * Turns each backend unequip command into a client unequip command with the same weapon id, in the
 * same command context. MoveWeaponSystem produces backend unequip commands for moves to the
 * inventory, and UnequipWeaponSystem applies the client command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UnequipWeaponBackendCreatesClientCommandSystem : ReactiveSystem<CommandEntity>
    {
        CommandContext context;

        public UnequipWeaponBackendCreatesClientCommandSystem(CommandContext commandContext) : base(commandContext)
        {
            context = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UnequipWeaponBackendCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasUnequipWeaponBackendCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                // One new entity is created per backend command, and the source command is left
                // untouched.
                context.CreateEntity().AddUnequipWeaponClientCommand(command.unequipWeaponBackendCommand.weaponEntityId);
            }
        }
    }
}
