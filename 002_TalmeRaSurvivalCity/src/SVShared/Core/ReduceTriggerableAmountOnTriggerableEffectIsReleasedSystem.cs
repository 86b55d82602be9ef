/*
 * Counts down a building's remaining trigger uses each time its effect trigger is released.
 * Triggers with an infinite amount are never decremented.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ReduceTriggerableAmountOnTriggerableEffectIsReleasedSystem : ReactiveSystem<CoreEntity>
    {
        public ReduceTriggerableAmountOnTriggerableEffectIsReleasedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(
                CoreMatcher.EffectTriggerReleased
            );
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Only entities that track an amount and aren't infinite are counted down.
			return entity.isEffectTriggerReleased && entity.hasTriggerableAmount && !entity.isTriggerableInfiniteAmount;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
                // Nothing stops the count here: 3 becomes 2, and 0 becomes -1.
                int newValue = entity.triggerableAmount.value - 1;
				// The replace is what triggers the deactivation system to compare the new count
				// with zero.
				entity.ReplaceTriggerableAmount(newValue);   
			}
		}
    }
}
