/*
 * Rolls for a critical hit on a hit entity when CritProjectileHit is added, so each hit of the
 * same projectile gets an independent chance. A success adds CriticalHit with the
 * CritProjectileHit multiplier.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CalculateCriticalHitOnCritProjectileHitAddedToProjectileHitEntitySystem : ReactiveSystem<CoreEntity>
    {
        IRandomNumberService randomNumberService;

        public CalculateCriticalHitOnCritProjectileHitAddedToProjectileHitEntitySystem(
            CoreContext coreContext,
            IRandomNumberService randomNumberService
        ) : base(coreContext)
        {
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.CritProjectileHit);
        }

        /// <summary>
        /// Requiring ProjectileHit limits the roll to hit entities. Damage entities also receive
        /// CritProjectileHit but are not rolled for here.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return
                entity.hasCritProjectileHit
                && entity.hasProjectileHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The random value is drawn before the CriticalHit check, so a number is consumed
                // even for a hit that is already critical. An existing CriticalHit, such as one
                // copied from a critical projectile, is kept.
                if (entity.critProjectileHit.chance > randomNumberService.GetRandomBetweenZeroAndOne()
                    && !entity.hasCriticalHit)
                {
                    entity.AddCriticalHit(entity.critProjectileHit.multiplier);
                }
            }
        }
    }
}
