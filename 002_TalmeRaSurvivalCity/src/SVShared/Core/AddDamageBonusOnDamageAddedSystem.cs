/*
 * When a damage entity gains Damage, copies the DamageBonus value from the projectile hit it
 * belongs to. This completes the hand-down of the weapon's bonus through projectile and hit.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddDamageBonusOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddDamageBonusOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        /// <summary>
        /// Skipping entities that already have DamageBonus avoids a throwing second Add. Without a
        /// PartOfProjectileHit link there is no id to look up.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasDamage
                && !entity.hasDamageBonus
                && entity.hasPartOfProjectileHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // A missing hit, or one without DamageBonus, leaves the damage with no bonus
                // component at all, not a zero or default value.
                if (projectileHitEntity != null && projectileHitEntity.hasDamageBonus)
                {
                    entity.AddDamageBonus(projectileHitEntity.damageBonus.value);
                }
            }
        }
    }
}
