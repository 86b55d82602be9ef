/*
 * Copies AccuracyProjectile unchanged from the owning projectile onto a new hit; the hit's own
 * roll uses AccuracyProjectileHit, so this value is only carried on toward damage.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyProjectileOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyProjectileOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Hits without a projectile link or already holding the value are skipped.
            return entity.hasProjectileHit && !entity.hasAccuracyProjectile && entity.hasPartOfProjectile;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // A gone projectile or one without the value leaves the hit without it.
                if (projectileEntity != null && projectileEntity.hasAccuracyProjectile)
                {
                    entity.AddAccuracyProjectile(projectileEntity.accuracyProjectile.value);
                }
            }
        }
    }
}
