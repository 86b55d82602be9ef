/*
 * Gives each newly created projectile the crit-damage values of the weapon that fired it, adjusted
 * by the weapon's crit stats. The chance is the weapon's base chance plus any CritChance bonus.
 * The multiplier is the base multiplier times any CritDamageBonus. Hits and damage later copy
 * these values unchanged.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritApplyDamageOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritApplyDamageOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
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
                && !entity.hasCritDamage
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // If the weapon is gone or has no CritDamage, the projectile gets no CritDamage,
                // and nothing further down the chain rolls for it.
                if (weaponEntity != null
                    && weaponEntity.hasCritDamage)
                {
                    // For example, a base chance of 0.1 plus a CritChance of 0.15 gives 0.25. A
                    // base multiplier of 1.5 times a CritDamageBonus of 1.2 gives 1.8. Without
                    // either bonus, the base values pass through unchanged.
                    float chance = weaponEntity.critDamage.chance;

                    if (weaponEntity.hasCritChance)
                    {
                        chance += weaponEntity.critChance.value;
                    }

                    float multiplier = weaponEntity.critDamage.multiplier;

                    if (weaponEntity.hasCritDamageBonus)
                    {
                        multiplier *= weaponEntity.critDamageBonus.value;
                    }

                    entity.AddCritDamage(chance, multiplier);
                }
            }
        }
    }
}
