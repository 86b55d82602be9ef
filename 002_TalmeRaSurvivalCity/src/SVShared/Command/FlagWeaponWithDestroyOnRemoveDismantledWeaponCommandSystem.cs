/*
 * Marks the weapon named by each remove-dismantled-weapon command for destruction by setting its
 * Destroy flag. The weapon is looked up by its survivor-weapon id, not by its core entity id. The
 * same trigger also feeds RemoveWeaponFromEntityOnRemoveDismantledWeaponCommandSystem, which
 * WeaponDismantleFeature runs first.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagWeaponWithDestroyOnRemoveDismantledWeaponCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public FlagWeaponWithDestroyOnRemoveDismantledWeaponCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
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
                // An unknown weapon id is ignored rather than treated as an error.
                if (weaponEntity != null)
                {
                    weaponEntity.isDestroy = true;
                }
            }
        }
    }
}
