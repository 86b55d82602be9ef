/*
 * Copies AccuracyProjectile from the projectile hit a damage entity belongs to onto that damage;
 * the damage roll reads only AccuracyDamage, so this value is carried along, not rolled here.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyProjectileOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyProjectileOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only linked damage entities without the value qualify, avoiding a second Add.
            return entity.hasDamage && !entity.hasAccuracyProjectile && entity.hasPartOfProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // Nothing is copied when the hit is gone or lacks the value.
                if (projectileHitEntity != null && projectileHitEntity.hasAccuracyProjectile)
                {
                    entity.AddAccuracyProjectile(projectileHitEntity.accuracyProjectile.value);
                }
            }
        }
    }
}
