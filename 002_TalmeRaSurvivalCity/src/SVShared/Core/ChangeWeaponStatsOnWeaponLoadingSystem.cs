/*
 * Reloads a weapon's upgrade stats through the service whenever its CurrentWeaponUpgradeLevel is
 * added or replaced, except during an active upgrade.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeWeaponStatsOnWeaponLoadingSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IWeaponUpgradeService weaponUpgradeService;

        public ChangeWeaponStatsOnWeaponLoadingSystem(CoreContext coreContext, MetaContext metaContext,
            IWeaponUpgradeService weaponUpgradeService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.weaponUpgradeService = weaponUpgradeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.CurrentWeaponUpgradeLevel));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities flagged WeaponBeingUpgraded are left to the upgrade system, and a level of
            // 0 never reaches the service.
            return !entity.isWeaponBeingUpgraded && entity.hasWeapon && entity.hasWeaponUpgradeStats &&
                   entity.hasCurrentWeaponUpgradeLevel && entity.currentWeaponUpgradeLevel.value > 0;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The service receives the entity id and both contexts rather than the entity
                // itself.
                weaponUpgradeService.LoadWeaponUpgradeStats(coreContext, metaContext, entity.id.value);
            }
        }
    }
}
