/*
 * Sets a new projectile's AccuracyProjectileHit from the firing weapon's value plus the weapon's
 * Accuracy; the hit created from this projectile copies it, and it is rolled on that hit to decide
 * a miss.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyProjectileHitOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyProjectileHitOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Projectiles that already have the value keep it; only those without get one.
            return entity.hasProjectile && !entity.hasAccuracyProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // With no weapon, or a weapon lacking AccuracyProjectileHit, the projectile gets
                // no value and its hits are never rolled for this accuracy.
                if (weaponEntity != null && weaponEntity.hasAccuracyProjectileHit)
                {
                    var accuracyProjectileHitValue = weaponEntity.accuracyProjectileHit.value;
                    // With 0.6 on the weapon and Accuracy 0.25, the projectile carries 0.85; a
                    // weapon without Accuracy passes 0.6 as is.
                    if (weaponEntity.hasAccuracy)
                    {
                        accuracyProjectileHitValue += weaponEntity.accuracy.value;
                    }
                    entity.AddAccuracyProjectileHit(accuracyProjectileHitValue);
                }
            }
        }
    }
}
