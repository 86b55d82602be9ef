/*
 * Gives a new damage entity the AccuracyDamage value of the projectile hit it belongs to, so the
 * damage roll uses the value the hit carried from its projectile.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyApplyDamageOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyApplyDamageOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that already have AccuracyDamage are skipped, since a second Add of the
            // same component is rejected by Entitas; damage with no PartOfProjectileHit link is
            // ignored.
            return entity.hasDamage && !entity.hasAccuracyDamage && entity.hasPartOfProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // A missing hit, or one without AccuracyDamage, leaves the damage without the
                // value, and then no damage roll happens for it.
                if (projectileHitEntity != null && projectileHitEntity.hasAccuracyDamage)
                {
                    entity.AddAccuracyDamage(projectileHitEntity.accuracyDamage.value);
                }
            }
        }
    }
}
