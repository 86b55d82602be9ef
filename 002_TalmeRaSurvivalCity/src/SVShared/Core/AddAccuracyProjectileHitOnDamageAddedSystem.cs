/*
 * Copies AccuracyProjectileHit from the projectile hit a damage entity belongs to onto that damage
 * entity. The damage roll reads only AccuracyDamage, so here the value is carried along, not
 * rolled.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyProjectileHitOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyProjectileHitOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only damage linked to a hit and not yet holding the value qualifies, which avoids a
            // repeated Add.
            return entity.hasDamage && !entity.hasAccuracyProjectileHit && entity.hasPartOfProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // The hit may be gone or lack the value; in either case the damage is left without
                // it.
                if (projectileHitEntity != null && projectileHitEntity.hasAccuracyProjectileHit)
                {
                    entity.AddAccuracyProjectileHit(projectileHitEntity.accuracyProjectileHit.value);
                }
            }
        }
    }
}
