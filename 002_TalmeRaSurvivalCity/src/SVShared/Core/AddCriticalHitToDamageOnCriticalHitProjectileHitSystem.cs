/*
 * When a damage entity gains Damage, copies the critical-hit multiplier from its projectile hit if
 * that hit was already marked critical. No new roll is made, so a crit decided earlier carries
 * through to the damage.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCriticalHitToDamageOnCriticalHitProjectileHitSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCriticalHitToDamageOnCriticalHitProjectileHitSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        /// <summary>
        /// Entities that already have CriticalHit, for example from their own CritDamage roll, are
        /// skipped. The first CriticalHit added stays, and so does its multiplier.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasDamage
                && entity.hasPartOfProjectileHit
                && !entity.hasCriticalHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // Only the multiplier is copied. A hit without CriticalHit gives the damage
                // nothing here.
                if (projectileHitEntity != null && projectileHitEntity.hasCriticalHit)
                {
                    entity.AddCriticalHit(projectileHitEntity.criticalHit.multiplier);
                }
            }
        }
    }
}
