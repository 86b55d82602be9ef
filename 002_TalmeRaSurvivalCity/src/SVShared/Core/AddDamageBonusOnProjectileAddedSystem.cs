/*
 * When a projectile gains Projectile, copies the firing weapon's current DamageBonus onto it. The
 * value is read once at creation, so a later stat change on the weapon does not reach projectiles
 * already in flight.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddDamageBonusOnProjectileAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddDamageBonusOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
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
                && !entity.hasDamageBonus
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var weaponEntity = context.GetEntityWithId(entity.projectile.weaponId);

                // A missing weapon or one without DamageBonus leaves the projectile without the
                // component.
                if (weaponEntity != null && weaponEntity.hasDamageBonus)
                {
                    entity.AddDamageBonus(weaponEntity.damageBonus.value);
                }
            }
        }
    }
}
