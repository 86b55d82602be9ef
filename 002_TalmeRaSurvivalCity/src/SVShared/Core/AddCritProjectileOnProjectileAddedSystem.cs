/*
 * Gives each new projectile the CritProjectile values of the weapon that fired it. The chance is
 * raised by the weapon's CritChance and the multiplier is scaled by its CritDamageBonus. Adding
 * CritProjectile here is what triggers the projectile's own crit roll in the same feature.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritProjectileOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritProjectileOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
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
                && !entity.hasCritProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // No weapon, or a weapon without CritProjectile, means no roll for this
                // projectile.
                if (weaponEntity != null
                    && weaponEntity.hasCritProjectile)
                {
                    // For example, a chance of 0.2 with a CritChance of 0.05 gives 0.25. A
                    // multiplier of 1.5 with a CritDamageBonus of 2 gives 3. A missing bonus
                    // leaves the matching value unchanged.
                    float chance = weaponEntity.critProjectile.chance;

                    if (weaponEntity.hasCritChance)
                    {
                        chance += weaponEntity.critChance.value;
                    }

                    float multiplier = weaponEntity.critProjectile.multiplier;

                    if (weaponEntity.hasCritDamageBonus)
                    {
                        multiplier *= weaponEntity.critDamageBonus.value;
                    }

                    entity.AddCritProjectile(chance, multiplier);
                }
            }
        }
    }
}
