/*
 * Rolls a projectile hit's AccuracyProjectileHit against a random number when the value is added
 * or replaced, and flags the hit as a miss if the roll fails.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class CalculateAccuracyOnAccuracyProjectileHitAddedToProjectileHitEntitySystem : ReactiveSystem<CoreEntity>
    {
        private IRandomNumberService randomNumberService;

        public CalculateAccuracyOnAccuracyProjectileHitAddedToProjectileHitEntitySystem(CoreContext coreContext, IRandomNumberService randomNumberService) : base(coreContext)
        {
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AccuracyProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities that are projectile hits are rolled, so damage carrying the copied
            // value is not rolled here.
            return entity.hasAccuracyProjectileHit && entity.hasProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // It is a miss when the value is at most the roll: with 0.85, a roll of 0.9 or
                // exactly 0.85 misses and 0.6 hits. The flag is never cleared here, so an
                // inherited miss stays.
                if (entity.accuracyProjectileHit.value <= randomNumberService.GetRandomBetweenZeroAndOne())
                {
                    entity.isMiss = true;
                }
            }
        }
    }
}
