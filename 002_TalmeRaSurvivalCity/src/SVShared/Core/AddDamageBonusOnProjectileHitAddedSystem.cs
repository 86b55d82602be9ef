/*
 * When a hit entity gains ProjectileHit, copies the DamageBonus of the projectile it belongs to.
 * Damage entities spawned from the hit can then pick it up.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddDamageBonusOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddDamageBonusOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        /// <summary>
        /// The PartOfProjectile link gives the projectile id. Hits that already hold DamageBonus
        /// are skipped because AddDamageBonus would throw on them.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasProjectileHit
                && !entity.hasDamageBonus
                && entity.hasPartOfProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // If the projectile is gone or has no DamageBonus, the hit gets none, and neither
                // do its damage entities.
                if (projectileEntity != null && projectileEntity.hasDamageBonus)
                {
                    entity.AddDamageBonus(projectileEntity.damageBonus.value);
                }
            }
        }
    }
}
