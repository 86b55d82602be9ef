/*
 * Handles each upgrade-weapon command by charging the weapon's upgrade costs, raising its upgrade
 * level by one and flagging it as being upgraded. The weapon is looked up by core entity id. It
 * must carry Weapon, CurrentWeaponUpgradeLevel and WeaponUpgradeCosts; otherwise the command is
 * skipped without any effect.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UpgradeWeaponCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public UpgradeWeaponCommandSystem(CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UpgradeWeaponCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasUpgradeWeaponCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                var weaponEntity = coreContext.GetEntityWithId(command.upgradeWeaponCommand.entityId);
                if (
                    weaponEntity != null
                    && weaponEntity.hasWeapon
                    && weaponEntity.hasCurrentWeaponUpgradeLevel
                    && weaponEntity.hasWeaponUpgradeCosts
                  )
                {
                    // Costs are taken before the level changes, using the cost values stored on
                    // the weapon at this moment.
                    currenciesAndResourcesService.Subtract(weaponEntity.weaponUpgradeCosts.costs);

                    var currentUpgradeLevel = weaponEntity.currentWeaponUpgradeLevel.value;
                    // The pre-increment passes the raised value, so level 2 is stored as 3. A
                    // post-increment here would store the old level again.
                    weaponEntity.ReplaceCurrentWeaponUpgradeLevel(++currentUpgradeLevel);
                    // This flag is set together with the new level so that both are present when
                    // anything reacts to the level change.
                    weaponEntity.isWeaponBeingUpgraded = true;
                }
            }
            
        }
    }
}
