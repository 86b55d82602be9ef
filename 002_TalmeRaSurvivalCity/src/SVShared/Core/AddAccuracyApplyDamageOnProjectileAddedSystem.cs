/*
 * Derives a new projectile's AccuracyDamage from the weapon that fired it; hits and damage created
 * from the projectile later copy this value unchanged.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddAccuracyApplyDamageOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddAccuracyApplyDamageOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only projectiles still without AccuracyDamage get one, so a value set elsewhere is
            // kept.
            return entity.hasProjectile && !entity.hasAccuracyDamage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // Nothing is added when the weapon is gone or lacks AccuracyDamage, even if it has
                // Accuracy.
                if (weaponEntity != null && weaponEntity.hasAccuracyDamage)
                {
                    var accuracyDamageValue = weaponEntity.accuracyDamage.value;
                    // The weapon's Accuracy is added on top: 0.4 AccuracyDamage plus 0.3 Accuracy
                    // gives the projectile 0.7; without Accuracy it stays 0.4.
                    if (weaponEntity.hasAccuracy)
                    {
                        accuracyDamageValue += weaponEntity.accuracy.value;
                    }
                    entity.AddAccuracyDamage(accuracyDamageValue);
                }
            }
        }
    }
}
