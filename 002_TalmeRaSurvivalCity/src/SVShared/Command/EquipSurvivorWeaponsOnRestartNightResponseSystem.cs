/*
 * Re-equips weapons after a night restart. For every weapon in the response's weapons config, it
 * finds the weapon entity and the survivor named as its holder. When that survivor exists, it asks
 * the weapon equip service to attach the weapon to that survivor.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class EquipSurvivorWeaponsOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly IWeaponEquipService weaponEquipService;

        public EquipSurvivorWeaponsOnRestartNightResponseSystem(
                CommandContext commandContext,
                CoreContext coreContext,
                IWeaponEquipService weaponEquipService)
            : base(commandContext) {

            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.weaponEquipService = weaponEquipService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // Requires a Night. In RestartNightResponseFeature this system is added after
            // ResetSurvivorsOnRestartNightResponseSystem, so survivors recreated there can be
            // found by id.
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                WeaponsConfig weaponsConfig = commandEntity.restartNightResponseCommand.value.weapon;

                foreach(var weaponConfigEntry in weaponsConfig.weapons) {
                    CoreEntity weaponEntity = coreContext.GetEntityWithSurvivorWeapon(weaponConfigEntry.Key);
                    SurvivorId survivorId = weaponConfigEntry.Value.equippedBySurvivorId;
                    CoreEntity survivorEntity = coreContext.GetEntityWithSurvivor(survivorId);

                    // Weapons whose holder id matches no survivor entity are left as they are; the
                    // weapon entity must exist, since its id is read without a check.
                    if(survivorEntity != null) {
                        weaponEquipService.EquipWeaponToTargetIfExists(
                            commandContext, coreContext,
                            weaponEntity.id.value, survivorEntity.id.value);
                    }
                }
            }
        }
    }
}
