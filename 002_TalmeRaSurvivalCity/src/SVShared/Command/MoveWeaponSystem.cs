/*
 * Routes each move-weapon command either to the inventory or to a survivor. An empty target id
 * creates a backend unequip command, which later systems in WeaponInventoryFeature turn into a
 * client unequip and then apply. Any other target goes straight through the weapon equip service,
 * which is asked first to unequip the weapon from any holder and then to equip it to the target.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class MoveWeaponSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext context;
        private readonly IWeaponEquipService weaponEquipService;

        public MoveWeaponSystem(CommandContext commandContext, CoreContext coreContext, IWeaponEquipService weaponEquipService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.context = commandContext;
            this.weaponEquipService = weaponEquipService;
        }
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.MoveWeaponCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasMoveWeaponCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var cmd in entities)
            {
                var weaponId = cmd.moveWeaponCommand.weaponEntityId;
                var targetSurvivorId = cmd.moveWeaponCommand.targetSurvivorEntityId;

                // An empty target moves the weapon back to the inventory: the backend unequip
                // sends UnequipWeapon and creates the client unequip.
                if (targetSurvivorId == CoreEntityId.Empty)
                {
                    context.CreateEntity().AddUnequipWeaponBackendCommand(weaponId);
                    // The continue skips the equip calls, so a move to the inventory never reaches
                    // the equip service directly.
                    continue;
                }

                // The unequip call runs before the equip call for the same weapon, so any current
                // holder is handled before the new target. Both calls receive the command context
                // as well as the core context.
                weaponEquipService.UnequipWeaponIfEquippedByAnyEntity(context, coreContext, weaponId);
                weaponEquipService.EquipWeaponToTargetIfExists(context, coreContext, weaponId, targetSurvivorId);
            }
        }
    }
}
