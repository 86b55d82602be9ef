/*
 * Hands weapons back to survivors who died during the night, after a restart. For each
 * SurvivorDied statistics entity, it scans the response's weapon configs for the first weapon
 * whose holder is that survivor. It then resets the survivor's Transform to its local transform
 * and emits an EquipWeaponClientCommand pairing the weapon and survivor entity ids.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ResetSurvivorWeaponsOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly StatisticsContext statisticsContext;

        public ResetSurvivorWeaponsOnRestartNightResponseSystem(
                CommandContext commandContext,
                CoreContext coreContext,
                StatisticsContext statisticsContext)
            : base(commandContext) {

            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // Requires a Night. This system runs after ResetSurvivorsOnRestartNightResponseSystem
            // in the feature, so survivors recreated there can be looked up by id.
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                Dictionary<WeaponId, WeaponConfig> weaponConfigs = commandEntity.restartNightResponseCommand.value.weapon.weapons;

                StatisticsEntity[] survivorDiedStatisticsEntities = statisticsContext
                    .GetGroup(StatisticsMatcher.SurvivorDied)
                    .GetEntities();

                foreach(var survivorDiedStatisticsEntity in survivorDiedStatisticsEntities) {
                    SurvivorId survivorId = survivorDiedStatisticsEntity.survivorDied.survivorId;

                    foreach(var weaponConfigEntry in weaponConfigs) {
                        if(weaponConfigEntry.Value.equippedBySurvivorId == survivorId) {

                            // Equip weapon to survivor (like handover from one to another)
                            CoreEntity weapon = coreContext.GetEntityWithSurvivorWeapon(weaponConfigEntry.Key);
                            CoreEntity survivor = coreContext.GetEntityWithSurvivor(survivorId);
                            // The survivor must exist and have a LocalTransform, since both are
                            // read without a check.
                            survivor.ReplaceTransform(survivor.localTransform.value);
                            commandContext.CreateEntity().AddEquipWeaponClientCommand(weapon.id.value, survivor.id.value);

                            // Only the first matching weapon per dead survivor is handled: if
                            // survivor S held W1 and W2, only W1 gets a command.
                            break;
                        }
                    }
                }
            }
        }
    }
}
