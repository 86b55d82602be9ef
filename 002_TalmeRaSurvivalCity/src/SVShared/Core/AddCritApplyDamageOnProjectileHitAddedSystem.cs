/*
 * When a ProjectileHit component is added, copies the projectile's already adjusted crit-damage
 * chance and multiplier onto the hit entity unchanged. This is the middle link of the weapon,
 * projectile, hit, damage chain.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritApplyDamageOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritApplyDamageOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        /// <summary>
        /// The hit must link to its projectile and must not already have CritDamage, because adding
        /// the component a second time would throw in Entitas.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasProjectileHit 
                && !entity.hasCritDamage
                && entity.hasPartOfProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // A missing projectile, or one whose weapon gave it no CritDamage, leaves the hit
                // without the component, and the damage step then has nothing to copy.
                if (projectileEntity != null && projectileEntity.hasCritDamage)
                {
                    entity.AddCritDamage(projectileEntity.critDamage.chance, projectileEntity.critDamage.multiplier);
                }
            }
        }
    }
}
