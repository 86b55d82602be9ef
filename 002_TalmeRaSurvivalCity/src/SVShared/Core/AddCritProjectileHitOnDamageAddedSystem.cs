/*
 * When a damage entity gains Damage, copies the CritProjectileHit chance and multiplier from the
 * projectile hit it belongs to. Values are copied as they are, because the weapon's stat
 * adjustments were already applied on the projectile.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritProjectileHitOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritProjectileHitOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        /// <summary>
        /// Skipping entities that already hold CritProjectileHit keeps AddCritProjectileHit from
        /// throwing. Requiring the projectile-hit link gives the lookup an id to resolve.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasDamage
                && !entity.hasCritProjectileHit
                && entity.hasPartOfProjectileHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // A null lookup or a hit without CritProjectileHit leaves the damage untouched. No
                // default value is added.
                if (projectileHitEntity != null && projectileHitEntity.hasCritProjectileHit)
                {
                    entity.AddCritProjectileHit(projectileHitEntity.critProjectileHit.chance, projectileHitEntity.critProjectileHit.multiplier);
                }
            }
        }
    }
}
