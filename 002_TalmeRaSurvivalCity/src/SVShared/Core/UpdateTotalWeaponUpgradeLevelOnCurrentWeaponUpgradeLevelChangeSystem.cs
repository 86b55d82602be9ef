/*
 * Recomputes TotalWeaponUpgradeLevel as the current upgrade level plus the weapon's quality
 * whenever the current level is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateTotalWeaponUpgradeLevelOnCurrentWeaponUpgradeLevelChangeSystem : ReactiveSystem<CoreEntity>
    {
        public UpdateTotalWeaponUpgradeLevelOnCurrentWeaponUpgradeLevelChangeSystem(CoreContext coreContext) :
            base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.CurrentWeaponUpgradeLevel);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasCurrentWeaponUpgradeLevel && entity.hasWeapon;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Current level 2 on a quality-3 weapon gives a total of 5; replacing the total is
                // what lets the cost system react.
                var newTotalWeaponLevel = entity.currentWeaponUpgradeLevel.value + entity.weapon.quality;
                entity.ReplaceTotalWeaponUpgradeLevel(newTotalWeaponLevel);
            }
        }
    }
}
