/*
 * Strips the Weapon component from the weapon named by each remove-dismantled-weapon command,
 * found by its survivor-weapon id. WeaponDismantleFeature adds this system before the one that
 * sets the Destroy flag on the same entity, so within one run the component is removed before the
 * flag is set.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RemoveWeaponFromEntityOnRemoveDismantledWeaponCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveWeaponFromEntityOnRemoveDismantledWeaponCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RemoveDismantledWeaponCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRemoveDismantledWeaponCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                var weaponEntity = coreContext.GetEntityWithSurvivorWeapon(command.removeDismantledWeaponCommand.weaponId);
                if (weaponEntity != null)
                {
                    // This guards against both a missing entity and an entity that no longer has a
                    // Weapon component, because Entitas throws when removing an absent component.
                    if (weaponEntity.hasWeapon)
                    {
                        weaponEntity.RemoveWeapon();
                    }
                }
            }
        }
    }
}
