/*
 * When a hit entity gains ProjectileHit, copies its projectile's CritProjectileHit chance and
 * multiplier onto it unchanged. The hit's own roll system then reacts to the newly added
 * component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritProjectileHitOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritProjectileHitOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        /// <summary>
        /// The PartOfProjectile link supplies the projectile id. Hits that already have
        /// CritProjectileHit are skipped so the Add call cannot throw.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasProjectileHit
                && !entity.hasCritProjectileHit
                && entity.hasPartOfProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // The projectile's values already include the weapon's CritChance and
                // CritDamageBonus adjustments, so nothing is recalculated here.
                if (projectileEntity != null && projectileEntity.hasCritProjectileHit)
                {
                    entity.AddCritProjectileHit(projectileEntity.critProjectileHit.chance, projectileEntity.critProjectileHit.multiplier);
                }
            }
        }
    }
}
