/*
 * Rolls a random integer in an entity's per-shot total cooldown range and writes it as the base
 * value of that entity's total cooldown stat. This happens whenever the entity carries the range
 * and has no delayed shot fired component. The matcher fires when the range appears or is
 * replaced, and when the delayed shot component is removed while the range stays.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateTotalCooldownStatWithRandomValueOnDelayedShotFiredRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private readonly IRandomNumberService randomNumberService;

        public UpdateTotalCooldownStatWithRandomValueOnDelayedShotFiredRemovedSystem(CoreContext coreContext,
            IRandomNumberService randomNumberService)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                ((IAnyOfMatcher<CoreEntity>) CoreMatcher.PerShotTotalCooldownRange).NoneOf(CoreMatcher.DelayedShotFired));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecks the matcher's conditions, because the entity may have changed between
            // collection and this pass.
            return entity.hasPerShotTotalCooldownRange && !entity.hasDelayedShotFired;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var minValue = entity.perShotTotalCooldownRange.min;
                var maxValue = entity.perShotTotalCooldownRange.max;

                // Finds the stat entity through the index keyed by the target's id, the same key
                // TotalCooldownStatService uses when it creates the stat.
                var cooldown = coreContext.GetEntityWithTotalCooldownStat(entity.id.value);

                // Min and max are passed to the random service as stored; how the upper bound is
                // treated is up to that service.
                cooldown.ReplaceStatBase(randomNumberService.GetRandomInteger(minValue, maxValue));
            }
        }
    }
}
