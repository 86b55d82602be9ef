/*
 * Rolls once for a critical hit on a projectile when its CritProjectile component is added. On
 * success, CriticalHit with the CritProjectile multiplier goes on the projectile itself. A
 * separate copy system then passes it on to the projectile's hits.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CalculateCriticalHitOnCritProjectileAddedToProjectileEntitySystem : ReactiveSystem<CoreEntity>
    {
        IRandomNumberService randomNumberService;

        public CalculateCriticalHitOnCritProjectileAddedToProjectileEntitySystem(
            CoreContext coreContext,
            IRandomNumberService randomNumberService
        ) : base(coreContext)
        {
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.CritProjectile);
        }

        /// <summary>
        /// Requiring Projectile excludes hits and damage entities, which also receive
        /// CritProjectile but only carry it down the chain.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return
                entity.hasCritProjectile
                && entity.hasProjectile
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The roll wins only when the chance is strictly greater than the random value.
                // For example, a chance of 0.25 against a roll of 0.1 adds CriticalHit.
                if (entity.critProjectile.chance > randomNumberService.GetRandomBetweenZeroAndOne())
                {
                    entity.AddCriticalHit(entity.critProjectile.multiplier);
                }
            }
        }
    }
}
