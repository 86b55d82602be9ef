/*
 * When a hit entity gains ProjectileHit, copies CriticalHit from its projectile if the
 * projectile's roll succeeded. Every hit of a critical projectile is therefore critical with the
 * same multiplier.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCriticalHitToProjectileHitOnCriticalHitProjectileSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCriticalHitToProjectileHitOnCriticalHitProjectileSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        /// <summary>
        /// A hit that already has CriticalHit keeps it, so whichever system adds the component
        /// first decides the multiplier.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasProjectileHit
                && !entity.hasCriticalHit
                && entity.hasPartOfProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // A projectile that did not crit, or no longer exists, leaves the hit unmarked.
                // Its own CritProjectileHit roll may still mark it.
                if (projectileEntity != null && projectileEntity.hasCriticalHit)
                {
                    entity.AddCriticalHit(projectileEntity.criticalHit.multiplier);
                }
            }
        }
    }
}
