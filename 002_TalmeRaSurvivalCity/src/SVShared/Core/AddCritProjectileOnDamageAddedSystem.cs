/*
 * When a damage entity gains Damage, copies the CritProjectile chance and multiplier from its
 * projectile hit. This keeps the projectile-level crit values available on every stage of the
 * chain.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritProjectileOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritProjectileOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        /// <summary>
        /// The damage entity needs a PartOfProjectileHit link to look up its source. An entity that
        /// already has CritProjectile is skipped because a second Add would throw.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasDamage
                && !entity.hasCritProjectile
                && entity.hasPartOfProjectileHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // If the hit no longer exists or carries no CritProjectile, the damage entity is
                // left as it is.
                if (projectileHitEntity != null && projectileHitEntity.hasCritProjectile)
                {
                    entity.AddCritProjectile(projectileHitEntity.critProjectile.chance, projectileHitEntity.critProjectile.multiplier);
                }
            }
        }
    }
}
