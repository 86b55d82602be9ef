/*
 * Applies each client equip command to core state. The weapon entity is marked as equipped by,
 * dependent on and child of the survivor, and then takes the survivor's current transform. Both
 * ids are resolved through GetEntityWithId, so the weapon and the survivor must exist, and the
 * survivor must have a transform, when the command is processed.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class EquipWeaponSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;

        public EquipWeaponSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.EquipWeaponClientCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasEquipWeaponClientCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                //Assign ReplaceEquippedBy to weapon entity.
                CoreEntity e = coreContext.GetEntityWithId(command.equipWeaponClientCommand.weaponEntityId);
                // Replace is used rather than Add so that a weapon already equipped elsewhere is
                // simply overwritten.
                e.ReplaceEquippedBy(command.equipWeaponClientCommand.survivorEntityId);
                e.ReplaceDependency(command.equipWeaponClientCommand.survivorEntityId);
                e.ReplaceChildOf(command.equipWeaponClientCommand.survivorEntityId);

                // Apply parent's current transform to weapon entity.
                var us = coreContext.GetEntityWithId(command.equipWeaponClientCommand.survivorEntityId);
                // This copies the survivor's transform value at this moment only; later movement
                // of the survivor is not followed by this system.
                e.ReplaceTransform(us.transform.value);

            }
        }
    }
}
