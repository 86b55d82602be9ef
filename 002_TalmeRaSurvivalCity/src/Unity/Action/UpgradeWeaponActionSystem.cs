/*
 * Checks an upgrade-weapon action before issuing an upgrade command for the weapon id. The
 * weapon's core entity must exist and must not be a default weapon. It must carry every upgrade
 * cost and level component, be below its maximum level, and have costs the player can afford. Only
 * then is a command created.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class UpgradeWeaponActionSystem : ReactiveSystem<ActionEntity>
    {
        /// <summary>
        /// Despite its name, this holds the core context, and every weapon lookup goes through it.
        /// </summary>
        private readonly CoreContext contextContext;
        private readonly CommandContext commandContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;
        public UpgradeWeaponActionSystem(ActionContext actionContext, CoreContext contextContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.contextContext = contextContext;
            this.commandContext = commandContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.UpgradeWeaponAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasUpgradeWeaponAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                CoreEntity coreEntity = this.contextContext.GetEntityWithId(entity.upgradeWeaponAction.weaponId);
                // The presence checks come before the level comparison and the affordability call,
                // so short-circuiting keeps those two from reading missing components.
                if (coreEntity != null &&
                    !coreEntity.isDefaultWeapon &&
                    coreEntity.hasWeaponUpgradeCosts &&
                    coreEntity.hasCurrentWeaponUpgradeLevel &&
                    coreEntity.hasMaxWeaponUpgradeLevel &&
                    coreEntity.hasTotalWeaponUpgradeLevel &&
                    coreEntity.totalWeaponUpgradeLevel.value < coreEntity.maxWeaponUpgradeLevel.value &&
                    this.currenciesAndResourcesService.CanAfford(coreEntity.weaponUpgradeCosts.costs))
                {
                    // Example: a total level of 3 with a max of 5 and affordable costs issues a
                    // command, while a total of 5 with a max of 5 issues none. The current level
                    // must be present but is not compared.
                    CommandEntity commandEntity = this.commandContext.CreateEntity();
                    commandEntity.AddUpgradeWeaponCommand(entity.upgradeWeaponAction.weaponId);
                }
            }
        }
    }
}
