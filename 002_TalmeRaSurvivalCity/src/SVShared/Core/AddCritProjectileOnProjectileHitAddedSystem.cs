/*
 * When a hit entity gains ProjectileHit, copies its projectile's CritProjectile chance and
 * multiplier onto it without change. Damage entities created from the hit can then inherit the
 * values in turn.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritProjectileOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritProjectileOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        /// <summary>
        /// The hit must point to a projectile and must not already hold CritProjectile, because
        /// AddCritProjectile on an entity that has it throws.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasProjectileHit
                && !entity.hasCritProjectile
                && entity.hasPartOfProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // A projectile that was removed, or that never got CritProjectile, leaves the hit
                // without it.
                if (projectileEntity != null && projectileEntity.hasCritProjectile)
                {
                    entity.AddCritProjectile(projectileEntity.critProjectile.chance, projectileEntity.critProjectile.multiplier);
                }
            }
        }
    }
}
