/*
 * Rolls a damage entity's AccuracyDamage against a random number when the value is added or
 * replaced, and flags the damage as a miss if the roll fails.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class CalculateAccuracyOnAccuracyDamageAddedToDamageEntitySystem : ReactiveSystem<CoreEntity>
    {
        private IRandomNumberService randomNumberService;

        public CalculateAccuracyOnAccuracyDamageAddedToDamageEntitySystem(CoreContext coreContext, IRandomNumberService randomNumberService) : base(coreContext)
        {
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AccuracyDamage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The value is rolled only on entities that are damage, not on other entities that
            // carry AccuracyDamage.
            return entity.hasAccuracyDamage && entity.hasDamage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // It is a miss when the value is at most the roll: with 0.7, a roll of 0.9 or
                // exactly 0.7 misses and 0.5 hits. The flag is only ever set here, never cleared.
                if (entity.accuracyDamage.value <= randomNumberService.GetRandomBetweenZeroAndOne())
                {
                    entity.isMiss = true;
                }
            }
        }
    }
}
