/*
 * Removes CurrentCooldown when its value falls below 1. This runs whenever the component is added
 * or replaced, including right after each tick decrement.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class RemoveExpiredCooldownsSystem : ReactiveSystem<CoreEntity>
	{
		public RemoveExpiredCooldownsSystem(CoreContext coreContext) :base(coreContext)
		{
		}

		protected override ICollector<CoreEntity> GetTrigger ( IContext<CoreEntity> context ) 
		{
			return context.CreateCollector ( CoreMatcher.CurrentCooldown );
		}
		
		protected override bool Filter(CoreEntity entity) 
		{ 
			return entity.hasCurrentCooldown;
		}

		protected override void Execute(List<CoreEntity> entities) 
		{
			foreach (var entity in entities)
			{
				// Example: a value of 0 is removed. A value of 1 stays until the next tick lowers
				// it.
				if (entity.currentCooldown.value < 1)
				{
					entity.RemoveCurrentCooldown();
				}
			}
		}
	}
}
