/*
 * Deactivates an active effect trigger once its remaining triggerable amount falls to zero or
 * below. It reacts to each change of that amount.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeactivateEffectTriggerOnTriggerableAmountZeroSystem : ReactiveSystem<CoreEntity>
    {
        public DeactivateEffectTriggerOnTriggerableAmountZeroSystem(CoreContext coreContext) : base(coreContext)
        {

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(
                CoreMatcher.TriggerableAmount
            );
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Inactive triggers are ignored, so reaching zero a second time does nothing more.
			return entity.hasTriggerableAmount && entity.isEffectTriggerActive;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Using <= covers counts that went negative, e.g. a decrement from 0 to -1.
				if (entity.triggerableAmount.value <= 0)
				{
					entity.isEffectTriggerActive = false;
				}
			}
		}
    }
}
