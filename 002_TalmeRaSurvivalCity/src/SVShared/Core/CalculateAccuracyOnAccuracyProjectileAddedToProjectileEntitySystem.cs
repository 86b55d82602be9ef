/*
 * Rolls a projectile's AccuracyProjectile against a random number when the value is added or
 * replaced, and flags the projectile as a miss if the roll fails.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class CalculateAccuracyOnAccuracyProjectileAddedToProjectileEntitySystem : ReactiveSystem<CoreEntity>
    {
        private IRandomNumberService randomNumberService;

        public CalculateAccuracyOnAccuracyProjectileAddedToProjectileEntitySystem(CoreContext coreContext, IRandomNumberService randomNumberService) : base(coreContext)
        {
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AccuracyProjectile);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities that are projectiles are rolled, so a hit or damage carrying the
            // copied value is not rolled here.
            return entity.hasAccuracyProjectile && entity.hasProjectile;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // It is a miss when the value is at most the roll: with 0.8, a roll of 0.85 or
                // exactly 0.8 misses and 0.3 hits. The flag is only set here, never cleared.
                if (entity.accuracyProjectile.value <= randomNumberService.GetRandomBetweenZeroAndOne())
                {
                    entity.isMiss = true;
                }
            }
        }
    }
}
