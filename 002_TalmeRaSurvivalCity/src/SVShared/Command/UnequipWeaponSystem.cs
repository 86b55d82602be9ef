/*
 * Applies each client unequip command by passing its weapon id and the core context to the weapon
 * equip service. It is the last step of the inventory path that starts in MoveWeaponSystem and
 * passes through UnequipWeaponBackendCreatesClientCommandSystem.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UnequipWeaponSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        private readonly IWeaponEquipService weaponEquipService;

        public UnequipWeaponSystem(CommandContext commandContext, CoreContext coreContext, IWeaponEquipService weaponEquipService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.weaponEquipService = weaponEquipService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UnequipWeaponClientCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasUnequipWeaponClientCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                // Unlike the calls in MoveWeaponSystem, this call passes only the core context, so
                // the service gets no command context here.
                weaponEquipService.UnequipWeapon(coreContext, command.unequipWeaponClientCommand.weaponEntityId);
            }
        }
    }
}
