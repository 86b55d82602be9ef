/*
 * Copies the owning projectile's AccuracyDamage onto a new projectile hit unchanged; the weapon's
 * Accuracy is not added again, because it was already folded in when the projectile got the value.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyApplyDamageOnProjectileHitAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyApplyDamageOnProjectileHitAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Hits with no PartOfProjectile link, or that already carry AccuracyDamage, are
            // skipped, so Add never runs twice on one entity.
            return entity.hasProjectileHit && !entity.hasAccuracyDamage && entity.hasPartOfProjectile;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileEntity = context.GetEntityWithId(entity.partOfProjectile.projectileId);

                // A removed projectile or one without the value leaves the hit without
                // AccuracyDamage, and the damage created later then gets none either.
                if (projectileEntity != null && projectileEntity.hasAccuracyDamage)
                {
                    entity.AddAccuracyDamage(projectileEntity.accuracyDamage.value);
                }
            }
        }
    }
}
