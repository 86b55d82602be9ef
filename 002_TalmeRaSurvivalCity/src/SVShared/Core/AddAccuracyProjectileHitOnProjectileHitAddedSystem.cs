/*
 * Copies AccuracyProjectileHit unchanged from the owning projectile onto a new hit; this is the
 * value the projectile-hit roll checks on the hit entity.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyProjectileHitOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyProjectileHitOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Hits without a PartOfProjectile link or already holding the value are skipped, so
            // Add is not called twice.
            return entity.hasProjectileHit && !entity.hasAccuracyProjectileHit && entity.hasPartOfProjectile;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // A gone projectile or one without the value leaves the hit unrolled for this
                // accuracy.
                if (projectileEntity != null && projectileEntity.hasAccuracyProjectileHit)
                {
                    entity.AddAccuracyProjectileHit(projectileEntity.accuracyProjectileHit.value);
                }
            }
        }
    }
}
