/*
 * Sets a new projectile's AccuracyProjectile from the firing weapon's value plus the weapon's
 * Accuracy; this is the value rolled on the projectile itself to decide whether it misses.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyProjectileOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyProjectileOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // A projectile that already carries AccuracyProjectile keeps it.
            return entity.hasProjectile && !entity.hasAccuracyProjectile;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // With no weapon entity or no AccuracyProjectile on it, the projectile is never
                // rolled and so cannot miss by this check.
                if (weaponEntity != null && weaponEntity.hasAccuracyProjectile)
                {
                    var accuracyProjectileValue = weaponEntity.accuracyProjectile.value;
                    // With 0.5 on the weapon and Accuracy 0.3 the projectile gets 0.8; a missing
                    // Accuracy adds nothing.
                    if (weaponEntity.hasAccuracy)
                    {
                        accuracyProjectileValue += weaponEntity.accuracy.value;
                    }
                    entity.AddAccuracyProjectile(accuracyProjectileValue);
                }
            }
        }
    }
}
