/*
 * Keeps a non-default weapon's WeaponUpgradeCosts in step with its TotalWeaponUpgradeLevel by
 * reading the matching cost entry from the meta context whenever the total is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeWeaponUpgradeCostsOnWeaponTotalUpgradeLevelChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly MetaContext metaContext;
        
        public ChangeWeaponUpgradeCostsOnWeaponTotalUpgradeLevelChangedSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.TotalWeaponUpgradeLevel);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Default weapons, and entities without a maximum level, are never given costs by this
            // system.
            return entity.hasWeapon && entity.hasTotalWeaponUpgradeLevel && entity.hasMaxWeaponUpgradeLevel && !entity.isDefaultWeapon;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // At or above the maximum, for example total 5 with max 5, no lookup happens and
                // any costs already stored stay as they were.
                if(entity.totalWeaponUpgradeLevel.value >= entity.maxWeaponUpgradeLevel.value)
                    continue;
                // The meta entity is looked up by the total level value, and its level and costs
                // replace the weapon's current costs.
                var weaponUpgradeCostsToEntity = metaContext.GetEntityWithWeaponUpgradeCostsBalanceValue(entity.totalWeaponUpgradeLevel.value);
                entity.ReplaceWeaponUpgradeCosts(weaponUpgradeCostsToEntity.weaponUpgradeCostsBalanceValue.level, weaponUpgradeCostsToEntity.weaponUpgradeCostsBalanceValue.costs);
            }
        }
    }
}
