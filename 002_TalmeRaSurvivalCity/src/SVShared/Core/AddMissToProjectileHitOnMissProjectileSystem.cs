/*
 * Copies the miss flag from a projectile onto each new projectile hit that belongs to it, so a
 * missed projectile's hits are also misses.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddMissToProjectileHitOnMissProjectileSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddMissToProjectileHitOnMissProjectileSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Hits already marked as a miss, for example by their own accuracy roll, are skipped,
            // so a projectile that did not miss never clears that mark.
            return entity.hasProjectileHit && entity.hasPartOfProjectile && !entity.isMiss;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                if (projectileEntity != null)
                {
                    // Assigning false leaves an unflagged hit unchanged; true adds the Miss flag.
                    entity.isMiss = projectileEntity.isMiss;
                }
            }
        }
    }
}
