/*
 * Turns each backend equip command into a client equip command in the same command context,
 * copying the weapon and survivor ids unchanged. EquipWeaponSystem reacts to the client command,
 * so this system itself changes no core state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class EquipWeaponBackendCreatesClientCommandSystem : ReactiveSystem<CommandEntity>
    {
        CommandContext context;

        public EquipWeaponBackendCreatesClientCommandSystem(CommandContext commandContext) : base(commandContext) {
            context = commandContext;
        }
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.EquipWeaponBackendCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasEquipWeaponBackendCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                // One new command entity is created per backend command, and the backend command
                // entity is left as it is.
                context.CreateEntity().AddEquipWeaponClientCommand(command.equipWeaponBackendCommand.weaponEntityId, command.equipWeaponBackendCommand.survivorEntityId);
            }
        }
    }
}
