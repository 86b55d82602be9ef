/*
 * Applies upgraded stats to a weapon while it is flagged as being upgraded. The collector picks up
 * entities holding both CurrentWeaponUpgradeLevel and the WeaponBeingUpgraded flag. The filter
 * rechecks these and also requires a Weapon, upgrade stats and a level above zero before the
 * upgrade service runs with both contexts.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeWeaponStatsOnWeaponBeingUpgradedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IWeaponUpgradeService weaponUpgradeService;

        public ChangeWeaponStatsOnWeaponBeingUpgradedSystem(CoreContext coreContext, MetaContext metaContext,
            IWeaponUpgradeService weaponUpgradeService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.weaponUpgradeService = weaponUpgradeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.CurrentWeaponUpgradeLevel,
                CoreMatcher.WeaponBeingUpgraded));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isWeaponBeingUpgraded && entity.hasWeapon && entity.hasWeaponUpgradeStats &&
                   entity.hasCurrentWeaponUpgradeLevel && entity.currentWeaponUpgradeLevel.value > 0;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The flag is cleared only after the service call; while it is set, the loading
                // system skips this entity, so the level change is handled here and not there.
                weaponUpgradeService.UpgradeWeapon(coreContext, metaContext, entity.id.value);
                entity.isWeaponBeingUpgraded = false;
            }
        }
    }
}
