/*
 * Gives each new projectile the CritProjectileHit values of its weapon. The chance is raised by
 * the weapon's CritChance and the multiplier is scaled by its CritDamageBonus. These are the same
 * two bonuses that adjust CritDamage and CritProjectile, so one stat change affects all three crit
 * kinds.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritProjectileHitOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritProjectileHitOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasProjectile
                && !entity.hasCritProjectileHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // Without a live weapon that carries CritProjectileHit, the projectile gets
                // nothing, and its hits have nothing to inherit.
                if (weaponEntity != null
                    && weaponEntity.hasCritProjectileHit)
                {
                    // For example, a base chance of 0.05 with a CritChance of 0.1 becomes 0.15. A
                    // multiplier of 2 with a CritDamageBonus of 1.25 becomes 2.5. Each bonus
                    // applies only if the weapon has that component.
                    float chance = weaponEntity.critProjectileHit.chance;

                    if (weaponEntity.hasCritChance)
                    {
                        chance += weaponEntity.critChance.value;
                    }

                    float multiplier = weaponEntity.critProjectileHit.multiplier;

                    if (weaponEntity.hasCritDamageBonus)
                    {
                        multiplier *= weaponEntity.critDamageBonus.value;
                    }

                    entity.AddCritProjectileHit(chance, multiplier);
                }
            }
        }
    }
}
